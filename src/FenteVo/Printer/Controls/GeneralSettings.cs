/*
 * Shows a borderless settings window with rounded corners. It loads the general settings records
 * from AwGeneralSettingsData into combo boxes, check boxes and numeric boxes, and writes each edit
 * back as soon as a control changes. On load, FindAll fills the cache. Each control then gets its
 * options from the record's titleName split on '、', the record key in Tag or TextTag, and the
 * stored value. The change handlers look the record up by that key, set value and call
 * UpdataAttributesData. The save and cancel buttons only close the window, because every edit has
 * already been handed to the data layer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Common;
using FenteVo.Printer.AwSqlData;
namespace FenteVo.Printer.Controls
{
    public class GeneralSettings : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the controls whose inner text
        /// boxes are hooked here. SetFont then replaces the fonts set there. Only the three
        /// NumericUpDownEX boxes are hooked here; check boxes and combo boxes get their handlers
        /// inside SetupCheckBox and SetupComboBox.
        /// </summary>
        public GeneralSettings()
        {
            InitializeComponent();
            // Each handler is attached to the inner text box, so the sender seen by
            // NumericUpDownEXDataChanged is a CTMTextBox whose TextTag holds the setting key.
            this.numericUpDownEX5.attributes_setting.textBox.TextChanged += NumericUpDownEXDataChanged;
            this.font_size.attributes_setting.textBox.TextChanged += NumericUpDownEXDataChanged;
            this.numericUpDownEX2.attributes_setting.textBox.TextChanged += NumericUpDownEXDataChanged;
            SetFont();
        }
        public Form form
        {
            get; set;
        }
        /// <summary>
        /// Cursor position inside the title panel at mouse-down, kept as the drag offset for
        /// panel_title_MouseMove.
        /// </summary>
        private Point mPoint;
        /// <summary>
        /// Form location at the moment of the press.
        /// </summary>
        private Point locPoint;
        /// <summary>
        /// Wired to the MouseDown of the title bar panel1. It pairs with panel_title_MouseMove to
        /// let the user drag the borderless window.
        /// </summary>
        private void panel_title_MouseDown(object sender, MouseEventArgs e)
        {
            this.locPoint = this.Location;
            mPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves with the form, so adding (e - mPoint)
        /// keeps the grabbed point under the cursor. For example, a press at (10,5) followed by a
        /// move reported at (15,7) shifts the form by (5,2).
        /// </summary>
        private void panel_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Location = new Point(this.Location.X + e.X - mPoint.X, this.Location.Y + e.Y - mPoint.Y);
            }

            // A left-button drag on a maximized window first puts it back to normal size.
            if (e.Button == MouseButtons.Left)
            {
                //判断窗体是否为最大化
                if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    //还原窗体
                    WindowState = System.Windows.Forms.FormWindowState.Normal;
                    //居中显示
                    StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                }
            }
            this.Cursor = Cursors.Default;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The region is rebuilt on a paint after a size change, so the rounded outline follows
            // the current Width and Height.
            SetWindowRegion(e.Graphics);
        }
        /// <summary>
        /// Builds a 10-pixel rounded rectangle covering the whole form, fills it white, and passes
        /// the path to DrawHelpers.SetRegion so the window is clipped to that outline.
        /// </summary>
        public void SetWindowRegion(Graphics g)
        {
            var gp = new System.Drawing.Drawing2D.GraphicsPath();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // The rectangle starts at (0,0) and uses the full Width and Height. With the 604x440
            // client size and no border, that is 0..604 by 0..440.
            var rect = new Rectangle(0, 0, this.Width, this.Height);
            gp = GetRoundedRectPath(rect, 10);
            g.FillPath(new System.Drawing.SolidBrush(Color.FromArgb(255, 255, 255)), gp);
            // regionSize is passed by reference and is used only by this helper call.
            DrawHelpers.SetRegion(this, gp, ref regionSize);
        }
        private Size regionSize;
        /// <summary>
        /// Traces the outline clockwise with four 90-degree arcs in a 10x10 box at each corner. The
        /// first arc starts at 180 degrees (left edge, top-left corner), and CloseFigure joins the
        /// last arc back to the first. For a 604x440 rectangle the boxes sit at (0,0), (594,0),
        /// (594,430) and (0,430).
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // Corner size comes from this constant, not from the radius argument.
            int diameter = 10;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // 左上角
            path.AddArc(arcRect, 180, 90);
            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// Last colour picked in ColorDialog_Click. It is applied to the colorDialog button's
        /// hover, enter and press colours and is not written to the settings store.
        /// </summary>
        public Color _colorDialog = Color.Empty;

        /// <summary>
        /// Resets every label, check box and combo box to the shared font name in
        /// CommonSetting.m_font. The title label gets 16 pixels and every other control gets 12
        /// pixels, in the same style and character set as the designer fonts. A control added to
        /// the form keeps its designer font unless it is added here.
        /// </summary>
        private void SetFont()
        {
            this.label1.Font = new Font(CommonSetting.m_font,16F,FontStyle.Regular,GraphicsUnit.Pixel,134);
            this.label2.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label3.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label4.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label5.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label6.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label7.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label8.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label9.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label10.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label11.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label12.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label13.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label14.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label15.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label16.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label17.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label18.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label19.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label20.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label21.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label22.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label23.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.unsaved_template.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.save_windows_status.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.save_slice_status.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.search_network_print.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134); 
            this.merge_vertices.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.checkBox6.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.checkBox7.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.checkBox8.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.checkBox9.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.slice_parallelism.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.language.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.currency_unit.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.font_type.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.myComboBox4.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.xuanzhuanComBox1.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.xuanzhuanComBox2.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.yidongComBox1.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.yidongComBox2.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.qiepianComBox1.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.qiepianComBox2.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.suofangComBox1.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.suofangComBox2.Font = new Font(CommonSetting.m_font, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);

        }
        /// <summary>
        /// Close icon in the title bar (buttonEX1).
        /// </summary>
        private void ButtonEX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to cannal_button. It closes the form without undoing anything, so changes already
        /// written by the change handlers stay.
        /// </summary>
        private void ButtonEX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Wired to save_button. It writes nothing itself; each setting was stored when its control
        /// changed.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 在窗体载入时赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeneralSettings_LoadForm(object sender, EventArgs e)
        {
            this.SettingFileOperating();
        }
        /// <summary>
        /// Fills every control from the cached settings records, fetched by numeric id. FindAll
        /// must come first, because FindAttributesData reads from the cache it fills. For each
        /// combo box the order is DataSource, then Tag, then Text. While the items are bound, Tag
        /// is still null, so MyComBoBoxSelectChanged skips those events. Once Tag is set, setting
        /// Text selects the stored option and its change event writes that same value back.
        /// </summary>
        private void SettingFileOperating()
        {
            //先查询表，把所有数据复制到缓存中
            AwGeneralSettingsData.FindAll();
            //切片并行度
            AwGeneralSettings _sliceParallelism= AwGeneralSettingsData.FindAttributesData(1);
            // titleName holds every option in one string separated by '、'. For example, "A、B、C"
            // becomes three items, in that order.
            this.slice_parallelism.DataSource = _sliceParallelism.titleName.Split('、');
            // The record's title is the lookup key that MyComBoBoxSelectChanged later passes to
            // FindAttributesData.
            this.slice_parallelism.Tag= _sliceParallelism.title;
            // With DropDownList style, Text picks the matching item, so value must equal one of
            // the split option strings for a selection to appear.
            this.slice_parallelism.Text = _sliceParallelism.value;
            
            //语言选择
            AwGeneralSettings _languageSelect = AwGeneralSettingsData.FindAttributesData(2);
            this.language.DataSource = _languageSelect.titleName.Split('、');
            this.language.Tag = _languageSelect.title;
            this.language.Text = _languageSelect.value;
            //货币单位
            AwGeneralSettings _currencyUnit = AwGeneralSettingsData.FindAttributesData(3);
            this.currency_unit.DataSource = _currencyUnit.titleName.Split('、');
            this.currency_unit.Tag = _currencyUnit.title;
            this.currency_unit.Text = _currencyUnit.value;
            //单次复制模型数量限制
            AwGeneralSettings _modelCountLimit = AwGeneralSettingsData.FindAttributesData(4);
            // The key is placed on the inner text box before the value is assigned, so any
            // TextChanged raised by the assignment already carries the key that
            // NumericUpDownEXDataChanged needs.
            this.numericUpDownEX5.attributes_setting.textBox.TextTag = _modelCountLimit.title;
            // The loaded value is copied into both the control's setValue and the editor's
            // StrText, as the same string.
            this.numericUpDownEX5.attributes_setting.StrText = this.numericUpDownEX5.setValue = _modelCountLimit.value;
            //使用未保存的打印模板
            AwGeneralSettings _unsavedTemplate = AwGeneralSettingsData.FindAttributesData(5);
            // Check boxes store "1" or "0"; only the exact string "1" counts as checked, so any
            // other stored text loads as unchecked. Checked is set before Tag, and Tag is still
            // null from the designer at this point, so CheckBoxStateChanged ignores this change
            // and does not write back.
            this.unsaved_template.Checked = (_unsavedTemplate.value == 1.ToString())?true:false;
            this.unsaved_template.Tag = _unsavedTemplate.title;
            //保存窗口状态
            AwGeneralSettings _saveWindowsStatus = AwGeneralSettingsData.FindAttributesData(6);
            this.save_windows_status.Checked = (_saveWindowsStatus.value == 1.ToString()) ? true : false;
            this.save_windows_status.Tag = _saveWindowsStatus.title;
            //保存切片预览队列
            AwGeneralSettings _saveSliceStatus = AwGeneralSettingsData.FindAttributesData(7);
            this.save_slice_status.Checked = (_saveSliceStatus.value == 1.ToString()) ? true : false;
            this.save_slice_status.Tag = _saveSliceStatus.title;
            //自动搜索网路打印机
            AwGeneralSettings _searchNetworkPrint = AwGeneralSettingsData.FindAttributesData(8);
            this.search_network_print.Checked = (_searchNetworkPrint.value == 1.ToString()) ? true : false;
            this.search_network_print.Tag = _searchNetworkPrint.title;
            //字体类型
            AwGeneralSettings _fontType = AwGeneralSettingsData.FindAttributesData(9);
            this.font_type.DataSource = _fontType.titleName.Split('、');
            this.font_type.Tag = _fontType.title;
            this.font_type.Text = _fontType.value;
            //字体大小
            AwGeneralSettings _fontSize = AwGeneralSettingsData.FindAttributesData(10);
            // Same key-then-value order as the other numeric boxes, for the font size record.
            this.font_size.attributes_setting.textBox.TextTag = _fontSize.title;
            this.font_size.attributes_setting.StrText = this.font_size.setValue = _fontSize.value;

            //合并顶点
            AwGeneralSettings _mergeVertices = AwGeneralSettingsData.FindAttributesData(12);
            this.merge_vertices.Checked = (_mergeVertices.value == 1.ToString()) ? true : false;
            this.merge_vertices.Tag = _mergeVertices.title;
            //单位
            AwGeneralSettings _unit = AwGeneralSettingsData.FindAttributesData(13);
            this.myComboBox4.DataSource = _unit.titleName.Split('、');
            this.myComboBox4.Tag = _unit.title;
            this.myComboBox4.Text = _unit.value;
            //合并阈值
            AwGeneralSettings _mergeThreshold = AwGeneralSettingsData.FindAttributesData(14);
            // Merge threshold, loaded the same way. Its edits also trigger the font reload in
            // NumericUpDownEXDataChanged.
            this.numericUpDownEX2.attributes_setting.textBox.TextTag = _mergeThreshold.title;
            this.numericUpDownEX2.attributes_setting.StrText = this.numericUpDownEX2.setValue = _mergeThreshold.value;
            //旋转缩放镜像模型
            AwGeneralSettings _rotationScalingMirorringSwitch = AwGeneralSettingsData.FindAttributesData(15);
            this.checkBox6.Checked = (_rotationScalingMirorringSwitch.value == 1.ToString()) ? true : false;
            this.checkBox6.Tag = _rotationScalingMirorringSwitch.title;
            //自动调整位置
            AwGeneralSettings _automaticallyAdjustModelsPosition = AwGeneralSettingsData.FindAttributesData(16);
            this.checkBox7.Checked = (_automaticallyAdjustModelsPosition.value == 1.ToString()) ? true : false;
            this.checkBox7.Tag = _automaticallyAdjustModelsPosition.title;
            //旋转视角

            AwGeneralSettings _firstKeyRotationViewCCW = AwGeneralSettingsData.FindAttributesData(17);
            // The shortcut combo boxes come in pairs, first key and second key, and each pair is
            // loaded from consecutive record ids (17/18 through 23/24) in the same way as the
            // other combo boxes.
            string[] str1 = _firstKeyRotationViewCCW.titleName.Split('、');
            this.xuanzhuanComBox1.DataSource = str1;
            this.xuanzhuanComBox1.Tag = _firstKeyRotationViewCCW.title;
            this.xuanzhuanComBox1.Text = _firstKeyRotationViewCCW.value;

            AwGeneralSettings _firstKeyRotationViewCW = AwGeneralSettingsData.FindAttributesData(18);
            string[] str2 = _firstKeyRotationViewCW.titleName.Split('、');
            this.xuanzhuanComBox2.DataSource = str2;
            this.xuanzhuanComBox2.Tag = _firstKeyRotationViewCW.title;
            this.xuanzhuanComBox2.Text = _firstKeyRotationViewCW.value;

            AwGeneralSettings _firstKeyMobileViewHorizontal = AwGeneralSettingsData.FindAttributesData(19);
            string[] str3 = _firstKeyMobileViewHorizontal.titleName.Split('、');
            this.yidongComBox1.DataSource = str3;
            this.yidongComBox1.Tag = _firstKeyMobileViewHorizontal.title;
            this.yidongComBox1.Text = _firstKeyMobileViewHorizontal.value;

            AwGeneralSettings _firstKeyMobileViewVertical = AwGeneralSettingsData.FindAttributesData(20);
            string[] str4 = _firstKeyMobileViewVertical.titleName.Split('、');
            this.yidongComBox2.DataSource = str4;
            this.yidongComBox2.Tag = _firstKeyMobileViewVertical.title;
            this.yidongComBox2.Text = _firstKeyMobileViewVertical.value;

            AwGeneralSettings _firstKeyZoomViewReduce = AwGeneralSettingsData.FindAttributesData(21);
            string[] str5 = _firstKeyZoomViewReduce.titleName.Split('、');
            this.suofangComBox1.DataSource = str5;
            this.suofangComBox1.Tag = _firstKeyZoomViewReduce.title;
            this.suofangComBox1.Text = _firstKeyZoomViewReduce.value;

            AwGeneralSettings _firstKeyZoomViewAdd = AwGeneralSettingsData.FindAttributesData(22);
            string[] str6 = _firstKeyZoomViewAdd.titleName.Split('、');
            this.suofangComBox2.DataSource = str6;
            this.suofangComBox2.Tag = _firstKeyZoomViewAdd.title;
            this.suofangComBox2.Text = _firstKeyZoomViewAdd.value;

            AwGeneralSettings _firstKeySlicePreviewDownHaveLayer = AwGeneralSettingsData.FindAttributesData(23);
            string[] str7 = _firstKeySlicePreviewDownHaveLayer.titleName.Split('、');
            this.qiepianComBox1.DataSource = str7;
            this.qiepianComBox1.Tag = _firstKeySlicePreviewDownHaveLayer.title;
            this.qiepianComBox1.Text = _firstKeySlicePreviewDownHaveLayer.value;

            AwGeneralSettings _firstKeySlicePreviewUpHaveLayer = AwGeneralSettingsData.FindAttributesData(24);
            string[] str8 = _firstKeySlicePreviewUpHaveLayer.titleName.Split('、');
            this.qiepianComBox2.DataSource = str8;
            this.qiepianComBox2.Tag = _firstKeySlicePreviewUpHaveLayer.title;
            this.qiepianComBox2.Text = _firstKeySlicePreviewUpHaveLayer.value;

            //固件更新提示
            AwGeneralSettings _firmwareUpdateTips = AwGeneralSettingsData.FindAttributesData(25);
            // Update-prompt check boxes, stored with the same "1"/"0" convention.
            this.checkBox9.Checked = (_firmwareUpdateTips.value == 1.ToString()) ? true : false;
            this.checkBox9.Tag = _firmwareUpdateTips.title;

            //pango更新提示
            AwGeneralSettings _pangoUpdateTips = AwGeneralSettingsData.FindAttributesData(26);
            this.checkBox8.Checked = (_pangoUpdateTips.value == 1.ToString()) ? true : false;
            this.checkBox8.Tag = _pangoUpdateTips.title;


        }
        /// <summary>
        /// Creates a fresh ColorDialog on each click, replacing the one made in
        /// InitializeComponent, and shows it modally. The dialog's Color is read whatever button
        /// closes it.
        /// </summary>
        private void ColorDialog_Click(object sender, EventArgs e)
        {
            this.colorDialog1 = new ColorDialog();//实例化对话框
            colorDialog1.ShowDialog();
            this._colorDialog = colorDialog1.Color;
            this.colorDialog.HoverBackColor = this.colorDialog.EnterBackColor = this.colorDialog.PressBackColor = _colorDialog;
        }

        /// <summary>
        /// Handles TextChanged for the three numeric boxes hooked in the constructor. The sender's
        /// TextTag selects the record, the raw text becomes its value, and the record is stored.
        /// ReadFontFromSQL1 then runs after every such write, not only for the font size box. A
        /// sender that is not a CTMTextBox, or a key with no record, is ignored.
        /// </summary>
        private void NumericUpDownEXDataChanged(object sender, EventArgs e)
        {
            CTMTextBox tb = sender as CTMTextBox;
            if(tb!=null)
            {
                AwGeneralSettings awG = AwGeneralSettingsData.FindAttributesData(tb.TextTag);
                if(awG!=null)
                {
                    // The text is stored exactly as typed, with no numeric parsing or range check
                    // at this point.
                    awG.value = tb.Text;
                    AwGeneralSettingsData.UpdataAttributesData(awG);
                    SQLiteConnect.ReadFontFromSQL1();
                }
            }
        }
        /// <summary>
        /// Handles CheckedChanged for every check box set up through SetupCheckBox. A null Tag
        /// means the box has not been bound to a record yet, which is how changes made during
        /// loading are skipped. A bound box writes "1" for checked and "0" for unchecked.
        /// </summary>
        private void CheckBoxStateChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox != null && checkBox.Tag != null)
            {
                AwGeneralSettings awG = AwGeneralSettingsData.FindAttributesData(checkBox.Tag.ToString());
                if (awG != null)
                {
                    awG.value = (checkBox.Checked == true) ? 1.ToString() : 0.ToString();
                    AwGeneralSettingsData.UpdataAttributesData(awG);
                }
            }
        }
        /// <summary>
        /// Handles SelectedValueChanged for every MyComboBox set up through SetupComboBox. Once Tag
        /// holds the record key, the selected item's text becomes the stored value. Because the
        /// items came from splitting titleName, the stored string is always one of those options
        /// and matches again on the next load.
        /// </summary>
        private void MyComBoBoxSelectChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null&& comboBox.Tag != null)
            {
                AwGeneralSettings awG = AwGeneralSettingsData.FindAttributesData(comboBox.Tag.ToString());
                if (awG != null)
                {
                    // Reads the item at SelectedIndex rather than Text, so the value is the option
                    // string itself.
                    awG.value = comboBox.Items[comboBox.SelectedIndex].ToString();
                    AwGeneralSettingsData.UpdataAttributesData(awG);
                    //重新加载字体配置信息到缓存
                    SQLiteConnect.ReadFontFromSQL1();
                    
                }
            }
        }

        /// <summary>
        /// Designer container. It is disposed with the form if it was ever created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard Windows Forms disposal: the component container is released only when disposing
        /// is true, then the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the shared look to a MyComboBox and attaches MyComBoBoxSelectChanged. The arrow
        /// image is loaded from the form's resources under name + ".ArrowImage", so name must match
        /// an existing resource key. DropDownList style limits the box to its bound options.
        /// </summary>
        private void SetupComboBox(MyComboBox box, ComponentResourceManager resources, string name, Point location, Size size, int itemHeight, int tabIndex, int textLocation)
        {
            box.Anchor = AnchorStyles.None;
            box.ArrowColor = Color.FromArgb(96, 116, 139);
            box.ArrowEnabled = true;
            box.ArrowImage = (Image)resources.GetObject(name + ".ArrowImage");
            box.BackColor = SystemColors.Control;
            box.BoxBackColor = Color.FromArgb(231, 234, 236);
            box.BoxBderColor = Color.FromArgb(1, 162, 216);
            box.BoxBgUnColor = Color.FromArgb(231, 234, 236);
            box.DownFontColor = Color.FromArgb(96, 116, 139);
            box.DrawMode = DrawMode.OwnerDrawVariable;
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.FlatStyle = FlatStyle.Flat;
            box.Font = new Font("幼圆", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            box.ForeColor = SystemColors.WindowText;
            box.FormattingEnabled = true;
            box.HoverBackColor = Color.White;
            box.HoverBorderColor = Color.FromArgb(1, 162, 216);
            box.HoverFontColor = Color.Empty;
            box.Image = null;
            box.ImagePoint = new Point(0, 0);
            box.ItemHeight = itemHeight;
            box.ItemsBackColor = Color.White;
            box.ItemsBorderColor = Color.FromArgb(1, 162, 216);
            box.Location = location;
            box.Margin = new Padding(0);
            box.Name = name;
            box.NormalBackColor = Color.White;
            box.NormalBorderColor = Color.FromArgb(231, 234, 236);
            box.NormalFontColor = Color.FromArgb(96, 116, 139);
            box.Radius = 1;
            box.Size = size;
            box.TabIndex = tabIndex;
            box.TextLoction = textLocation;
            // The handler is attached before any DataSource is bound, so binding in
            // SettingFileOperating raises it. Only the null Tag at that moment keeps those early
            // events from writing.
            box.SelectedValueChanged += new EventHandler(this.MyComBoBoxSelectChanged);
        }

        /// <summary>
        /// Applies the common colours and an 88x24 size (68-pixel text box plus an 18-pixel button
        /// column) to a NumericUpDownEX and resets it to "0". It attaches no change handler; the
        /// constructor does that for the three boxes that store settings.
        /// </summary>
        private void SetupNumericUpDown(NumericUpDownEX box, string name, Point location, int tabIndex)
        {
            box.BackColor = Color.FromArgb(231, 234, 236);
            box.ButtonCommonColor = Color.FromArgb(10, 182, 246);
            box.ButtonDownColor = Color.FromArgb(10, 182, 246);
            box.ButtonHoverColor = Color.FromArgb(193, 193, 193);
            box.ButtonLeaveColor = Color.FromArgb(193, 193, 193);
            box.ButtonSize = new Size(18, 11);
            box.ButtonUpColor = Color.FromArgb(10, 182, 246);
            box.FlowLayoutPanelSize = new Size(88, 24);
            box.Location = location;
            box.Margin = new Padding(0);
            box.Name = name;
            box.setValue = "0";
            box.Size = new Size(88, 24);
            box.TabIndex = tabIndex;
            box.TableLayoutPanelSize = new Size(18, 24);
            box.TextBoxBorderColor = Color.FromArgb(10, 182, 246);
            box.TextBoxCommonColor = Color.White;
            box.TextBoxDownColor = Color.White;
            box.TextBoxFoucsColor = Color.White;
            box.TextBoxHoverColor = Color.White;
            box.TextBoxLeaveColor = Color.White;
            box.TextBoxSize = new Size(68, 24);
            box.TextBoxUpColor = Color.FromArgb(102, 102, 102);
            box.TextCommonColor = Color.FromArgb(102, 102, 102);
            box.TextDownColor = Color.FromArgb(102, 102, 102);
            box.TextHoverColor = Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// Sets the shared ButtonEX appearance and takes the varying colours and the triangle
        /// options as parameters. Callers set location, size, radius, text and click handler after
        /// this call.
        /// </summary>
        private void SetupButton(ButtonEX button, string name, Color enterBackColor, Color enterBorderColor, Color enterFontColor, Color hoverBackColor, Color pressBackColor, bool invertedTriangle, Color triangleColor)
        {
            button.EnterBackColor = enterBackColor;
            button.EnterBackImage = null;
            button.EnterBorderColor = enterBorderColor;
            button.EnterFontColor = enterFontColor;
            button.EnterForeImage = null;
            button.FlatStyle = FlatStyle.Flat;
            button.HoverBackColor = hoverBackColor;
            button.HoverBackImage = null;
            button.HoverBorderColor = Color.Empty;
            button.HoverFontColor = Color.White;
            button.HoverImage = null;
            button.HoverImageName = null;
            button.ImageLeftPointX = 2;
            button.ImageRightPointX = 2;
            button.InvertedTriangle = invertedTriangle;
            button.IsChangedStatus = false;
            button.IsDrawTriangle = false;
            button.IsHoverImage = false;
            button.isLinearGradientBrush = false;
            button.isShadow = false;
            button.LinearGradientBrushColor1 = Color.Empty;
            button.LinearGradientBrushColor2 = Color.Empty;
            button.LinearGradientBrushHor = false;
            button.LinearGradientBrushVer = false;
            button.Margin = new Padding(0);
            button.Name = name;
            button.PressBackColor = pressBackColor;
            button.PressBorderColor = Color.Empty;
            button.PressFontColor = Color.White;
            button.TextLeftPointX = 2;
            button.TextRightPointX = 2;
            button.TriangleColor = triangleColor;
            button.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// AutoSize is turned on, so the passed size is replaced once the text is measured.
        /// </summary>
        private void SetupLabel(Label label, string name, Point location, Size size, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// Sets Checked before attaching CheckBoxStateChanged, so the designer default chosen by
        /// isChecked never reaches the settings store. The default is only what shows until
        /// SettingFileOperating loads the stored value.
        /// </summary>
        private void SetupCheckBox(CheckBox checkBox, string name, Point location, Size size, int tabIndex, string text, bool isChecked)
        {
            checkBox.AutoSize = true;
            if (isChecked)
            {
                checkBox.Checked = true;
                checkBox.CheckState = CheckState.Checked;
            }
            checkBox.Location = location;
            checkBox.Name = name;
            checkBox.Size = size;
            checkBox.TabIndex = tabIndex;
            checkBox.Text = text;
            checkBox.UseVisualStyleBackColor = true;
            checkBox.CheckedChanged += new EventHandler(this.CheckBoxStateChanged);
        }

        /// <summary>
        /// Every tab page gets the same position, 562x306 size and colours inside tabControlAll;
        /// only name, tab order and caption differ.
        /// </summary>
        private void SetupTabPage(TabPage page, string name, int tabIndex, string text)
        {
            page.BackColor = Color.FromArgb(231, 234, 236);
            page.ForeColor = Color.FromArgb(110, 110, 110);
            page.Location = new Point(4, 25);
            page.Name = name;
            page.Padding = new Padding(3);
            page.Size = new Size(562, 306);
            page.TabIndex = tabIndex;
            page.Text = text;
        }

        /// <summary>
        /// Builds the control tree. It has a title panel with a close button, a five-page tab
        /// control (general, interface, file, shortcuts, updates), and save and cancel buttons.
        /// Layout is suspended while the controls are added and resumed at the end. Event handlers
        /// are attached here, before Load runs SettingFileOperating, which is why the Tag checks in
        /// the handlers matter during loading. The Load event is hooked last, to
        /// GeneralSettings_LoadForm.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GeneralSettings));
            this.panel1 = new Panel();
            this.buttonEX1 = new ButtonEX();
            this.label1 = new Label();
            this.tabControlAll = new TabControl();
            this.CommonUI = new TabPage();
            this.label6 = new Label();
            this.search_network_print = new CheckBox();
            this.save_slice_status = new CheckBox();
            this.save_windows_status = new CheckBox();
            this.unsaved_template = new CheckBox();
            this.numericUpDownEX5 = new NumericUpDownEX();
            this.currency_unit = new MyComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.language = new MyComboBox();
            this.label3 = new Label();
            this.slice_parallelism = new MyComboBox();
            this.label2 = new Label();
            this.interfaceUI = new TabPage();
            this.colorDialog = new ButtonEX();
            this.label10 = new Label();
            this.font_type = new MyComboBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.font_size = new NumericUpDownEX();
            this.fileSetting = new TabPage();
            this.label14 = new Label();
            this.myComboBox4 = new MyComboBox();
            this.label13 = new Label();
            this.checkBox7 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.label12 = new Label();
            this.label11 = new Label();
            this.merge_vertices = new CheckBox();
            this.numericUpDownEX2 = new NumericUpDownEX();
            this.firstKey = new TabPage();
            this.label23 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.qiepianComBox2 = new MyComboBox();
            this.suofangComBox2 = new MyComboBox();
            this.yidongComBox2 = new MyComboBox();
            this.xuanzhuanComBox2 = new MyComboBox();
            this.qiepianComBox1 = new MyComboBox();
            this.suofangComBox1 = new MyComboBox();
            this.yidongComBox1 = new MyComboBox();
            this.xuanzhuanComBox1 = new MyComboBox();
            this.label18 = new Label();
            this.label17 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.sortUpdat = new TabPage();
            this.checkBox9 = new CheckBox();
            this.checkBox8 = new CheckBox();
            this.cannal_button = new ButtonEX();
            this.save_button = new ButtonEX();
            this.colorDialog1 = new ColorDialog();
            this.panel1.SuspendLayout();
            this.tabControlAll.SuspendLayout();
            this.CommonUI.SuspendLayout();
            this.interfaceUI.SuspendLayout();
            this.fileSetting.SuspendLayout();
            this.firstKey.SuspendLayout();
            this.sortUpdat.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(1, 162, 216);
            this.panel1.Controls.Add(this.buttonEX1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(604, 32);
            this.panel1.TabIndex = 0;
            this.panel1.MouseDown += new MouseEventHandler(this.panel_title_MouseDown);
            this.panel1.MouseMove += new MouseEventHandler(this.panel_title_MouseMove);
            // 
            // buttonEX1
            // 
            this.SetupButton(this.buttonEX1, "buttonEX1", Color.FromArgb(1, 162, 216), Color.Empty, Color.White, Color.FromArgb(1, 162, 216), Color.FromArgb(1, 162, 216), false, Color.White);
            this.buttonEX1.Anchor = AnchorStyles.Top;
            this.buttonEX1.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.buttonEX1.FlatAppearance.BorderSize = 0;
            this.buttonEX1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonEX1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.buttonEX1.Image = (Image)resources.GetObject("buttonEX1.Image");
            this.buttonEX1.Location = new Point(572, 0);
            this.buttonEX1.Radius = 1;
            this.buttonEX1.Size = new Size(32, 32);
            this.buttonEX1.TabIndex = 3;
            this.buttonEX1.Click += new EventHandler(this.ButtonEX1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("幼圆", 16F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.label1.ForeColor = Color.FromArgb(239, 239, 239);
            this.label1.Location = new Point(20, 4);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "常规设置";
            // 
            // tabControlAll
            // 
            this.tabControlAll.Controls.Add(this.CommonUI);
            this.tabControlAll.Controls.Add(this.interfaceUI);
            this.tabControlAll.Controls.Add(this.fileSetting);
            this.tabControlAll.Controls.Add(this.firstKey);
            this.tabControlAll.Controls.Add(this.sortUpdat);
            this.tabControlAll.Font = new Font("幼圆", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.tabControlAll.ItemSize = new Size(48, 21);
            this.tabControlAll.Location = new Point(18, 52);
            this.tabControlAll.Margin = new Padding(0);
            this.tabControlAll.Name = "tabControlAll";
            this.tabControlAll.SelectedIndex = 0;
            this.tabControlAll.Size = new Size(570, 335);
            this.tabControlAll.SizeMode = TabSizeMode.Fixed;
            this.tabControlAll.TabIndex = 1;
            // 
            // CommonUI
            // 
            this.CommonUI.Controls.Add(this.label6);
            this.CommonUI.Controls.Add(this.search_network_print);
            this.CommonUI.Controls.Add(this.save_slice_status);
            this.CommonUI.Controls.Add(this.save_windows_status);
            this.CommonUI.Controls.Add(this.unsaved_template);
            this.CommonUI.Controls.Add(this.numericUpDownEX5);
            this.CommonUI.Controls.Add(this.currency_unit);
            this.CommonUI.Controls.Add(this.label5);
            this.CommonUI.Controls.Add(this.label4);
            this.CommonUI.Controls.Add(this.language);
            this.CommonUI.Controls.Add(this.label3);
            this.CommonUI.Controls.Add(this.slice_parallelism);
            this.CommonUI.Controls.Add(this.label2);
            this.SetupTabPage(this.CommonUI, "CommonUI", 0, "常规");
            this.SetupLabel(this.label6, "label6", new Point(26, 269), new Size(191, 12), 18, "（※）需要重启pango设置才可生效");
            this.SetupCheckBox(this.search_network_print, "search_network_print", new Point(28, 213), new Size(216, 16), 17, "启用自动搜寻网络中的打印机（※）", false);
            this.SetupCheckBox(this.save_slice_status, "save_slice_status", new Point(28, 186), new Size(120, 16), 16, "保存切片预览状态", false);
            this.SetupCheckBox(this.save_windows_status, "save_windows_status", new Point(28, 159), new Size(96, 16), 15, "保存窗口状态", false);
            this.SetupCheckBox(this.unsaved_template, "unsaved_template", new Point(28, 132), new Size(144, 16), 14, "使用未保存的打印模板", false);
            this.SetupNumericUpDown(this.numericUpDownEX5, "numericUpDownEX5", new Point(312, 95), 13);
            this.SetupComboBox(this.currency_unit, resources, "currency_unit", new Point(312, 67), new Size(88, 24), 18, 12, 27);
            this.SetupLabel(this.label5, "label5", new Point(28, 102), new Size(137, 12), 11, "单次复制模型数量限制：");
            this.SetupLabel(this.label4, "label4", new Point(28, 74), new Size(65, 12), 10, "货币单位：");
            this.SetupComboBox(this.language, resources, "language", new Point(312, 39), new Size(88, 24), 18, 9, 5);
            this.SetupLabel(this.label3, "label3", new Point(28, 46), new Size(71, 12), 8, "语言:（※）");
            this.SetupComboBox(this.slice_parallelism, resources, "slice_parallelism", new Point(312, 11), new Size(88, 24), 18, 7, 22);
            this.SetupLabel(this.label2, "label2", new Point(28, 18), new Size(77, 12), 0, "切片并行度：");
            // 
            // interfaceUI
            // 
            this.interfaceUI.Controls.Add(this.colorDialog);
            this.interfaceUI.Controls.Add(this.label10);
            this.interfaceUI.Controls.Add(this.font_type);
            this.interfaceUI.Controls.Add(this.label9);
            this.interfaceUI.Controls.Add(this.label8);
            this.interfaceUI.Controls.Add(this.label7);
            this.interfaceUI.Controls.Add(this.font_size);
            this.SetupTabPage(this.interfaceUI, "interfaceUI", 1, "界面");
            this.interfaceUI.Margin = new Padding(0);
            this.SetupButton(this.colorDialog, "colorDialog", Color.FromArgb(31, 49, 68), Color.Empty, Color.White, Color.FromArgb(31, 49, 68), Color.FromArgb(31, 49, 68), false, Color.White);
            this.colorDialog.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.colorDialog.FlatAppearance.BorderSize = 0;
            this.colorDialog.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.colorDialog.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.colorDialog.Location = new Point(316, 74);
            this.colorDialog.Radius = 8;
            this.colorDialog.Size = new Size(75, 23);
            this.colorDialog.TabIndex = 20;
            this.colorDialog.Click += new EventHandler(this.ColorDialog_Click);
            this.SetupLabel(this.label10, "label10", new Point(26, 269), new Size(191, 12), 19, "（※）需要重启pango设置才可生效");
            this.SetupComboBox(this.font_type, resources, "font_type", new Point(316, 16), new Size(116, 24), 18, 8, 5);
            this.SetupLabel(this.label9, "label9", new Point(28, 74), new Size(95, 12), 2, "颜色方案:（※）");
            this.SetupLabel(this.label8, "label8", new Point(28, 46), new Size(95, 12), 1, "字体大小:（※）");
            this.SetupLabel(this.label7, "label7", new Point(28, 18), new Size(71, 12), 0, "字体：(※）");
            this.SetupNumericUpDown(this.font_size, "font_size", new Point(316, 44), 14);
            // 
            // fileSetting
            // 
            this.fileSetting.Controls.Add(this.label14);
            this.fileSetting.Controls.Add(this.myComboBox4);
            this.fileSetting.Controls.Add(this.label13);
            this.fileSetting.Controls.Add(this.checkBox7);
            this.fileSetting.Controls.Add(this.checkBox6);
            this.fileSetting.Controls.Add(this.label12);
            this.fileSetting.Controls.Add(this.label11);
            this.fileSetting.Controls.Add(this.merge_vertices);
            this.fileSetting.Controls.Add(this.numericUpDownEX2);
            this.SetupTabPage(this.fileSetting, "fileSetting", 2, "文件");
            this.SetupLabel(this.label14, "label14", new Point(421, 48), new Size(17, 12), 16, "mm");
            this.label14.ForeColor = Color.FromArgb(26, 47, 68);
            this.SetupComboBox(this.myComboBox4, resources, "myComboBox4", new Point(329, 20), new Size(116, 20), 14, 9, 10);
            this.SetupLabel(this.label13, "label13", new Point(26, 168), new Size(101, 12), 5, "针对文件所有模型");
            this.label13.ForeColor = Color.FromArgb(51, 51, 51);
            this.SetupCheckBox(this.checkBox7, "checkBox7", new Point(28, 139), new Size(144, 16), 4, "自动调整导入模型位置", true);
            this.SetupCheckBox(this.checkBox6, "checkBox6", new Point(28, 117), new Size(264, 16), 3, "旋转、缩放、镜像模型后把模型放置于底板上", true);
            this.SetupLabel(this.label12, "label12", new Point(28, 75), new Size(215, 12), 2, "Stl模型导入设置仅对新导入的模型有效");
            this.label12.ForeColor = Color.FromArgb(110, 110, 110);
            this.SetupLabel(this.label11, "label11", new Point(28, 46), new Size(59, 12), 1, "合并阈值:");
            this.SetupCheckBox(this.merge_vertices, "merge_vertices", new Point(28, 20), new Size(72, 16), 0, "合并顶点", false);
            this.SetupNumericUpDown(this.numericUpDownEX2, "numericUpDownEX2", new Point(329, 46), 15);
            // 
            // firstKey
            // 
            this.firstKey.Controls.Add(this.label23);
            this.firstKey.Controls.Add(this.label22);
            this.firstKey.Controls.Add(this.label21);
            this.firstKey.Controls.Add(this.label20);
            this.firstKey.Controls.Add(this.label19);
            this.firstKey.Controls.Add(this.qiepianComBox2);
            this.firstKey.Controls.Add(this.suofangComBox2);
            this.firstKey.Controls.Add(this.yidongComBox2);
            this.firstKey.Controls.Add(this.xuanzhuanComBox2);
            this.firstKey.Controls.Add(this.qiepianComBox1);
            this.firstKey.Controls.Add(this.suofangComBox1);
            this.firstKey.Controls.Add(this.yidongComBox1);
            this.firstKey.Controls.Add(this.xuanzhuanComBox1);
            this.firstKey.Controls.Add(this.label18);
            this.firstKey.Controls.Add(this.label17);
            this.firstKey.Controls.Add(this.label16);
            this.firstKey.Controls.Add(this.label15);
            this.SetupTabPage(this.firstKey, "firstKey", 3, "快捷键");
            this.SetupLabel(this.label23, "label23", new Point(26, 234), new Size(197, 12), 22, "备注：鼠标左键已用于模型操作控制");
            this.label23.ForeColor = Color.FromArgb(51, 51, 51);
            this.SetupLabel(this.label22, "label22", new Point(389, 113), new Size(11, 12), 21, "+");
            this.label22.ForeColor = Color.FromArgb(51, 51, 51);
            this.SetupLabel(this.label21, "label21", new Point(389, 81), new Size(11, 12), 20, "+");
            this.label21.ForeColor = Color.FromArgb(51, 51, 51);
            this.SetupLabel(this.label20, "label20", new Point(389, 49), new Size(11, 12), 19, "+");
            this.label20.ForeColor = Color.FromArgb(51, 51, 51);
            this.SetupLabel(this.label19, "label19", new Point(389, 17), new Size(11, 12), 18, "+");
            this.label19.ForeColor = Color.FromArgb(51, 51, 51);
            this.SetupComboBox(this.qiepianComBox2, resources, "qiepianComBox2", new Point(408, 112), new Size(90, 20), 14, 17, 7);
            this.SetupComboBox(this.suofangComBox2, resources, "suofangComBox2", new Point(408, 80), new Size(90, 20), 14, 16, 7);
            this.SetupComboBox(this.yidongComBox2, resources, "yidongComBox2", new Point(408, 48), new Size(90, 20), 14, 15, 7);
            this.SetupComboBox(this.xuanzhuanComBox2, resources, "xuanzhuanComBox2", new Point(408, 16), new Size(90, 20), 14, 14, 7);
            this.SetupComboBox(this.qiepianComBox1, resources, "qiepianComBox1", new Point(294, 112), new Size(90, 20), 14, 13, 27);
            this.SetupComboBox(this.suofangComBox1, resources, "suofangComBox1", new Point(294, 80), new Size(90, 20), 14, 12, 27);
            this.SetupComboBox(this.yidongComBox1, resources, "yidongComBox1", new Point(294, 48), new Size(90, 20), 14, 11, 27);
            this.SetupComboBox(this.xuanzhuanComBox1, resources, "xuanzhuanComBox1", new Point(294, 16), new Size(90, 20), 14, 10, 27);
            this.SetupLabel(this.label18, "label18", new Point(28, 114), new Size(65, 12), 3, "切片预览：");
            this.SetupLabel(this.label17, "label17", new Point(28, 82), new Size(65, 12), 2, "缩放视角：");
            this.SetupLabel(this.label16, "label16", new Point(28, 50), new Size(65, 12), 1, "移动视角：");
            this.SetupLabel(this.label15, "label15", new Point(28, 18), new Size(65, 12), 0, "旋转视角：");
            // 
            // sortUpdat
            // 
            this.sortUpdat.Controls.Add(this.checkBox9);
            this.sortUpdat.Controls.Add(this.checkBox8);
            this.SetupTabPage(this.sortUpdat, "sortUpdat", 4, "更新");
            this.SetupCheckBox(this.checkBox9, "checkBox9", new Point(28, 47), new Size(96, 16), 1, "固件更新提示", true);
            this.SetupCheckBox(this.checkBox8, "checkBox8", new Point(28, 20), new Size(126, 16), 0, "Pango软件更新提示", true);
            // 
            // cannal_button
            // 
            this.SetupButton(this.cannal_button, "cannal_button", Color.White, Color.FromArgb(53, 77, 104), Color.FromArgb(53, 77, 104), Color.FromArgb(53, 77, 104), Color.FromArgb(1, 162, 216), true, Color.Aqua);
            this.cannal_button.FlatAppearance.BorderColor = Color.FromArgb(53, 77, 104);
            this.cannal_button.FlatAppearance.BorderSize = 0;
            this.cannal_button.Font = new Font("幼圆", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.cannal_button.Location = new Point(487, 398);
            this.cannal_button.Radius = 10;
            this.cannal_button.Size = new Size(100, 32);
            this.cannal_button.TabIndex = 13;
            this.cannal_button.Text = "取消";
            this.cannal_button.Click += new EventHandler(this.ButtonEX2_Click);
            // 
            // save_button
            // 
            this.SetupButton(this.save_button, "save_button", Color.White, Color.FromArgb(53, 77, 104), Color.FromArgb(53, 77, 104), Color.FromArgb(53, 77, 104), Color.FromArgb(1, 162, 216), true, Color.Aqua);
            this.save_button.FlatAppearance.BorderColor = Color.FromArgb(53, 77, 104);
            this.save_button.FlatAppearance.BorderSize = 0;
            this.save_button.Font = new Font("幼圆", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.save_button.Location = new Point(367, 398);
            this.save_button.Radius = 10;
            this.save_button.Size = new Size(100, 32);
            this.save_button.TabIndex = 12;
            this.save_button.Text = "保存";
            this.save_button.Click += new EventHandler(this.Button6_Click);
            // 
            // GeneralSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(604, 440);
            this.Controls.Add(this.cannal_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.tabControlAll);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "GeneralSettings";
            this.Text = "GeneralSettings";
            this.Load += new EventHandler(this.GeneralSettings_LoadForm);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlAll.ResumeLayout(false);
            this.CommonUI.ResumeLayout(false);
            this.CommonUI.PerformLayout();
            this.interfaceUI.ResumeLayout(false);
            this.interfaceUI.PerformLayout();
            this.fileSetting.ResumeLayout(false);
            this.fileSetting.PerformLayout();
            this.firstKey.ResumeLayout(false);
            this.firstKey.PerformLayout();
            this.sortUpdat.ResumeLayout(false);
            this.sortUpdat.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Title bar. Its MouseDown and MouseMove events drive the window drag.
        /// </summary>
        private Panel panel1;
        private Label label1;
        private ButtonEX buttonEX1;
        private TabControl tabControlAll;
        private TabPage CommonUI;
        private TabPage interfaceUI;
        private TabPage fileSetting;
        private TabPage firstKey;
        private TabPage sortUpdat;
        private Label label2;
        private MyComboBox currency_unit;
        private Label label5;
        private Label label4;
        private MyComboBox language;
        private Label label3;
        private CheckBox search_network_print;
        private CheckBox save_slice_status;
        private CheckBox save_windows_status;
        private CheckBox unsaved_template;
        /// <summary>
        /// Copy-count limit input, bound to record 4 through its text box TextTag.
        /// </summary>
        private NumericUpDownEX numericUpDownEX5;
        private Label label6;
        private ButtonEX save_button;
        private ButtonEX cannal_button;
        private Label label9;
        private Label label8;
        private Label label7;
        private MyComboBox slice_parallelism;
        private MyComboBox font_type;
        /// <summary>
        /// Font size input, bound to record 10.
        /// </summary>
        private NumericUpDownEX font_size;
        private Label label10;
        private CheckBox merge_vertices;
        private Label label11;
        private Label label12;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private Label label13;
        /// <summary>
        /// Merge threshold input, bound to record 14.
        /// </summary>
        private NumericUpDownEX numericUpDownEX2;
        /// <summary>
        /// Unit selector on the file page, bound to record 13.
        /// </summary>
        private MyComboBox myComboBox4;
        private Label label14;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private MyComboBox qiepianComBox1;
        private MyComboBox suofangComBox1;
        private MyComboBox yidongComBox1;
        private MyComboBox xuanzhuanComBox1;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private MyComboBox qiepianComBox2;
        private MyComboBox suofangComBox2;
        private MyComboBox yidongComBox2;
        private MyComboBox xuanzhuanComBox2;
        private Label label23;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        /// <summary>
        /// The dialog object. It is replaced with a new instance on each click of the colorDialog
        /// button.
        /// </summary>
        private ColorDialog colorDialog1;
        /// <summary>
        /// A button, despite its name. Its click opens colorDialog1, and the picked colour restyles
        /// the button itself.
        /// </summary>
        private ButtonEX colorDialog;
    }
}
