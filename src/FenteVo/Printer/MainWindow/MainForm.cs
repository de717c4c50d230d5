using FenteVo.GUI;
using FenteVo.Printer;
using FenteVo.Printer.Controls;
using Newtonsoft.Json.Linq;
using OpenTK.Graphics;
using System.Drawing.Imaging;
using System.Management;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using FenteVo.Printer.Common;
using LanriLix.Core;
using LanriLix.Extend.Loaders;
using LordeRen;

namespace FenteVo.Printer.MainWindow
{
    public partial class MainForm : ShadowForm
    {
        private FenteVo.GUI.ButtonEX model_lib_button;
        private FenteVo.GUI.ButtonEX save_button;
        private FenteVo.GUI.ButtonEX home_view_button;
        private FenteVo.GUI.ButtonEX slice_button;
        private System.Windows.Forms.Panel titlebar_Panel;
        private FenteVo.Printer.Controls.NewDesign.CustomContrls_MenuStrip customContrls_MenuStrip1;
        private FenteVo.GUI.ToolStripMenuItemEX file;
        private FenteVo.GUI.ToolStripMenuItemEX ts_newfile;
        private FenteVo.GUI.ToolStripSeparatorEX ts_file_line1;
        private FenteVo.GUI.ToolStripMenuItemEX ts_saveto;
        private FenteVo.GUI.ToolStripSeparatorEX ts_file_line2;
        private FenteVo.GUI.ToolStripMenuItemEX ts_loadmodel;
        private FenteVo.GUI.ToolStripSeparatorEX ts_file_line3;
        private FenteVo.GUI.ToolStripMenuItemEX ts_exit;
        private FenteVo.GUI.ToolStripMenuItemEX edit;
        private FenteVo.GUI.ToolStripMenuItemEX ts_undo;
        private FenteVo.GUI.ToolStripMenuItemEX ts_restore;
        private FenteVo.GUI.ToolStripSeparatorEX ts_edit_line1;
        private FenteVo.GUI.ToolStripMenuItemEX ts_copy;
        private FenteVo.GUI.ToolStripMenuItemEX ts_delete;
        private FenteVo.GUI.ToolStripMenuItemEX ts_clearplane;
        private FenteVo.GUI.ToolStripSeparatorEX ts_edit_line2;
        private FenteVo.GUI.ToolStripMenuItemEX ts_autolayout;
        private FenteVo.GUI.ToolStripMenuItemEX view1;
        private FenteVo.GUI.ToolStripMenuItemEX ts_defaultview;
        private FenteVo.GUI.ToolStripMenuItemEX ts_downview;
        private FenteVo.GUI.ToolStripMenuItemEX ts_upview;
        private FenteVo.GUI.ToolStripMenuItemEX ts_leftview;
        private FenteVo.GUI.ToolStripMenuItemEX ts_rightview;
        private FenteVo.GUI.ToolStripMenuItemEX ts_frontview;
        private FenteVo.GUI.ToolStripMenuItemEX ts_backview;
        private FenteVo.GUI.ToolStripMenuItemEX setting;
        private FenteVo.GUI.ToolStripMenuItemEX ts_set_printer;
        private FenteVo.GUI.ToolStripMenuItemEX ts_set_materialparams;
        private FenteVo.GUI.ToolStripMenuItemEX ts_set_slideparams;
        private FenteVo.GUI.ToolStripSeparatorEX ts_set_line1;
        private FenteVo.GUI.ToolStripMenuItemEX ts_language;
        private FenteVo.GUI.ToolStripMenuItemEX help;
        private FenteVo.GUI.ToolStripMenuItemEX ts_guide;
        private FenteVo.GUI.ToolStripMenuItemEX tool_PrintHelper;
        private FenteVo.GUI.ToolStripMenuItemEX ts_about;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Panel minmaxPanel;
        private FenteVo.GUI.ButtonEX more_button;
        private FenteVo.GUI.ButtonEX min_button;
        private FenteVo.GUI.ButtonEX max_button;
        private FenteVo.GUI.ButtonEX close_button;
        private FenteVo.GUI.ToolStripMenuItemEX ts_ime3dweb;
        private FenteVo.GUI.ToolStripMenuItemEX ts_update;
        private FenteVo.GUI.RoundPanel roundPanel1;
        private FenteVo.GUI.ButtonEX delete_model_button;
        private FenteVo.GUI.ButtonEX place_byface_button;
        private FenteVo.GUI.ButtonEX copy_model_button;
        private FenteVo.GUI.ButtonEX optimize_layout_button;
        private FenteVo.GUI.ButtonEX add_model_button;
        private System.Windows.Forms.Panel panel3;
        private FenteVo.GUI.ToolStripMenuItemEX import_file;
        private FenteVo.GUI.ToolStripMenuItemEX close_product;
        private FenteVo.GUI.ToolStripMenuItemEX output_model;
        private FenteVo.GUI.ToolStripMenuItemEX recent_open_file;
        private FenteVo.GUI.ToolStripMenuItemEX chexiao_cancel;
        private FenteVo.GUI.ToolStripMenuItemEX restore;
        private FenteVo.GUI.ToolStripSeparatorEX toolStripMenuItemLine4;
        private FenteVo.GUI.ToolStripMenuItemEX cut_jianqie;
        private FenteVo.GUI.ToolStripMenuItemEX copy_fuzhi;
        private FenteVo.GUI.ToolStripMenuItemEX Paste_zhantie;
        private FenteVo.GUI.ToolStripMenuItemEX clear_qingchu;
        private FenteVo.GUI.ToolStripSeparatorEX toolStripMenuItemLine5;
        private FenteVo.GUI.ToolStripMenuItemEX section_view;
        private FenteVo.GUI.ToolStripMenuItemEX cut_qiege;
        private FenteVo.GUI.ToolStripMenuItemEX updata_firmware;
        private FenteVo.GUI.ToolStripMenuItemEX updata_soft;
        private FenteVo.GUI.ToolStripSeparatorEX toolStripMenuItemLine8;
        private FenteVo.GUI.ToolStripMenuItemEX general_setting;
        private FenteVo.GUI.ToolStripMenuItemEX feedback;
        internal FenteVo.GUI.PanelEX show_print_message;
        private System.Windows.Forms.Label disconnect;
        private System.Windows.Forms.Label connect_print_name;
        private System.Windows.Forms.Label connect_message;
        private FenteVo.GUI.ButtonEX model_repair_button;
        internal FenteVo.GUI.ButtonEX connect_print_button;
        private System.Windows.Forms.Panel transformBar;
        private FenteVo.GUI.ButtonEX move_btn;
        private FenteVo.GUI.ButtonEX rotate_btn;
        private FenteVo.GUI.ButtonEX zoom_btn;
        private FenteVo.GUI.RoundPanel move_panel;
        private FenteVo.GUI.ButtonEX move_panel_btncenter;
        private FenteVo.GUI.ButtonEX move_panel_btnbottom;
        private FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox move_panel_boxz;
        private FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox move_panel_boxy;
        private FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox move_panel_boxx;
        private FenteVo.GUI.ButtonEX move_panel_btnset;
        private System.Windows.Forms.Label move_panel_labely;
        private System.Windows.Forms.Label move_panel_labelz;
        private System.Windows.Forms.Label move_panel_labelx;
        private FenteVo.GUI.RoundPanel zoom_panel;
        private FenteVo.GUI.ButtonEX zoom_panel_maxsizebtn;
        private System.Windows.Forms.CheckBox zoom_panel_allcbox;
        private FenteVo.GUI.TextBoxControl zoom_panel_textx;
        private FenteVo.GUI.TextBoxControl zoom_panel_texty;
        private FenteVo.GUI.TextBoxControl zoom_panel_textz;
        private FenteVo.GUI.ButtonEX zoom_panel_resetbtn;
        private System.Windows.Forms.CheckBox zoom_panel_bilicbox;
        private FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox zoom_panel_boxz;
        private FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox zoom_panel_boxy;
        private FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox zoom_panel_boxx;
        private System.Windows.Forms.Label zoom_panel_labelz;
        private System.Windows.Forms.Label zoom_panel_labely;
        private System.Windows.Forms.Label zoom_panel_labelx;
        private FenteVo.GUI.ButtonEX uptoprinter_btn;
        private FenteVo.GUI.ButtonEX savefile_btn;
        private FenteVo.GUI.ButtonEX slideview_btn;
        private System.Windows.Forms.SplitContainer main_splitContainer;
        private System.Windows.Forms.Panel view_panel;
        private FenteVo.Printer.Controls.LayerViewControl layerViewControl;
        private FenteVo.Printer.Controls.ProgressPanel progressPanel;
        private System.Windows.Forms.FlowLayoutPanel flowTopBtnPanel;
        private FenteVo.GUI.ButtonEX startslice_btn;
        private FenteVo.GUI.ButtonEX exitview_btn;
        private FenteVo.GUI.RoundPanel rotate_panel;
        private FenteVo.Printer.Controls.NewDesign.AngleNumScrollBox rotate_panel_boxZ;
        private FenteVo.Printer.Controls.NewDesign.AngleNumScrollBox rotate_panel_boxY;
        private FenteVo.Printer.Controls.NewDesign.AngleNumScrollBox rotate_panel_boxX;
        private FenteVo.GUI.ButtonEX rotate_panel_btnX;
        private FenteVo.GUI.ButtonEX rotate_panel_btnZ;
        private FenteVo.GUI.ButtonEX rotate_panel_btnY;
        private FenteVo.GUI.ButtonEX rotate_panel_btnset;
        private System.Windows.Forms.Label rotate_panel_labelz;
        private System.Windows.Forms.Label rotate_panel_labely;
        private System.Windows.Forms.Label rotate_panel_labelx;
        private FenteVo.Printer.Controls.NewDesign.ConnectControl ConPanel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private FenteVo.GUI.ToolStripMenuItemEX ts_loadfile;
        private FenteVo.GUI.ToolStripMenuItemEX ts_savegcode;
        private FenteVo.GUI.ToolStripMenuItemEX ts_recentlyfile;
        private FenteVo.GUI.ToolStripMenuItemEX ts_selectall;
        private FenteVo.GUI.ToolStripMenuItemEX ts_mdlrepair;
        private FenteVo.GUI.ToolStripMenuItemEX ts_cutting;
        private FenteVo.GUI.ToolStripMenuItemEX ts_save;


        /// <summary>
        /// Width in pixels of the edge from which the borderless window is resized.
        /// </summary>
        private const int ResizeBorder = 4;

        private Point dragStart;
        private Rectangle dragStartBounds;
        private AnchorStyles resizeEdges = AnchorStyles.None;
        private Rectangle normalBounds;
        private bool isMaximized;
        private ContextMenuStrip moreMenu;

        public SelsaRen.SelsaRen ModelViewer { get; private set; }

        private SelsaRen.PrinterParameter printerParameter;

        public MainForm()
        {
            InitializeComponent();
            this.Padding = new Padding(ResizeBorder);
            this.model_lib_button.Visible = true;
            // The connect button and its status keep their spacing, at the right of the view, clear
            // of the centred slicing buttons.
            this.view_panel.Controls.Add(this.connect_print_button);
            this.view_panel.Controls.Add(this.show_print_message);
            int spacing = this.show_print_message.Left - this.connect_print_button.Left;
            this.show_print_message.Left = this.view_panel.Width - this.show_print_message.Width - this.flowTopBtnPanel.Top;
            this.connect_print_button.Left = this.show_print_message.Left - spacing;
            this.show_print_message.Anchor = this.connect_print_button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.save_button.Visible = true;
            this.file.DropDownItems.Insert(this.file.DropDownItems.IndexOf(this.ts_saveto), this.ts_save);
            this.ConPanel.ConPrintButton.Click += new EventHandler(this.ConPanel_ConPrintButton_Click);
            InitMoreMenu();
            InitTransformPanels();
            InitSliceView();
        }

        /// <summary>
        /// The more button lists the overflow items whose job the program has; the others stay out.
        /// </summary>
        private void InitMoreMenu()
        {
            this.chexiao_cancel.Click += new EventHandler(this.ts_undo_Click);
            this.restore.Click += new EventHandler(this.ts_restore_Click);
            this.copy_fuzhi.Click += new EventHandler(this.copy_model_button_Click);
            this.clear_qingchu.Click += new EventHandler(this.ts_clearplane_Click);
            this.cut_qiege.Click += new EventHandler(this.cut_qiege_Click);
            this.updata_firmware.Click += new EventHandler(this.updata_firmware_Click);
            this.general_setting.Click += new EventHandler(this.general_setting_Click);
            this.moreMenu = new ContextMenuStrip();
            this.moreMenu.Items.AddRange(new ToolStripItem[] {
                this.import_file, this.close_product, this.output_model, this.recent_open_file, this.toolStripMenuItemLine4,
                this.chexiao_cancel, this.restore, this.copy_fuzhi, this.clear_qingchu, this.toolStripMenuItemLine5,
                this.cut_qiege, this.updata_firmware, this.toolStripMenuItemLine8, this.general_setting });
            this.more_button.Visible = true;
        }

        #region Window

        private void titlebar_Panel_MouseDown(object sender, MouseEventArgs e)
        {
            dragStart = Control.MousePosition;
            dragStartBounds = this.Bounds;
        }

        private void titlebar_Panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !isMaximized)
            {
                Point mouse = Control.MousePosition;
                this.Location = new Point(dragStartBounds.X + mouse.X - dragStart.X, dragStartBounds.Y + mouse.Y - dragStart.Y);
            }
        }

        private void titlebar_Panel_DoubleClick(object sender, EventArgs e)
        {
            max_button_Click(sender, e);
        }

        private void min_button_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// A borderless window is maximized to the screen's working area by hand, and restored to
        /// the bounds it had before.
        /// </summary>
        private void max_button_Click(object sender, EventArgs e)
        {
            if (isMaximized)
            {
                isMaximized = false;
                this.Bounds = normalBounds;
            }
            else
            {
                normalBounds = this.Bounds;
                isMaximized = true;
                this.Bounds = Screen.FromControl(this).WorkingArea;
            }
        }

        private void close_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ts_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void more_button_Click(object sender, EventArgs e)
        {
            moreMenu.Show(more_button, new Point(0, more_button.Height));
        }

        private AnchorStyles EdgesAt(Point p)
        {
            AnchorStyles edges = AnchorStyles.None;
            if (isMaximized)
            {
                return edges;
            }
            if (p.X < ResizeBorder) edges |= AnchorStyles.Left;
            if (p.X >= this.ClientSize.Width - ResizeBorder) edges |= AnchorStyles.Right;
            if (p.Y < ResizeBorder) edges |= AnchorStyles.Top;
            if (p.Y >= this.ClientSize.Height - ResizeBorder) edges |= AnchorStyles.Bottom;
            return edges;
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                resizeEdges = EdgesAt(e.Location);
                dragStart = Control.MousePosition;
                dragStartBounds = this.Bounds;
            }
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizeEdges == AnchorStyles.None)
            {
                AnchorStyles edges = EdgesAt(e.Location);
                bool horizontal = (edges & (AnchorStyles.Left | AnchorStyles.Right)) != 0;
                bool vertical = (edges & (AnchorStyles.Top | AnchorStyles.Bottom)) != 0;
                if (horizontal && vertical)
                {
                    bool mainDiagonal = edges == (AnchorStyles.Left | AnchorStyles.Top) || edges == (AnchorStyles.Right | AnchorStyles.Bottom);
                    this.Cursor = mainDiagonal ? Cursors.SizeNWSE : Cursors.SizeNESW;
                }
                else
                {
                    this.Cursor = horizontal ? Cursors.SizeWE : vertical ? Cursors.SizeNS : Cursors.Default;
                }
                return;
            }
            Point mouse = Control.MousePosition;
            int dx = mouse.X - dragStart.X, dy = mouse.Y - dragStart.Y;
            Rectangle bounds = dragStartBounds;
            if ((resizeEdges & AnchorStyles.Right) != 0) bounds.Width += dx;
            if ((resizeEdges & AnchorStyles.Bottom) != 0) bounds.Height += dy;
            if ((resizeEdges & AnchorStyles.Left) != 0)
            {
                bounds.Width = System.Math.Max(this.MinimumSize.Width, bounds.Width - dx);
                bounds.X = dragStartBounds.Right - bounds.Width;
            }
            if ((resizeEdges & AnchorStyles.Top) != 0)
            {
                bounds.Height = System.Math.Max(this.MinimumSize.Height, bounds.Height - dy);
                bounds.Y = dragStartBounds.Bottom - bounds.Height;
            }
            this.Bounds = bounds;
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            resizeEdges = AnchorStyles.None;
        }

        private void MouseStatesChanged(object sender, EventArgs e)
        {
            if (resizeEdges == AnchorStyles.None)
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            this.Padding = new Padding(isMaximized ? 0 : ResizeBorder);
            flowTopBtnPanel_SizeChanged(sender, e);
        }

        private void flowTopBtnPanel_SizeChanged(object sender, EventArgs e)
        {
            this.flowTopBtnPanel.Left = (this.view_panel.Width - this.flowTopBtnPanel.Width) / 2;
        }

        #endregion

        #region View and models

        private void MainForm_Load(object sender, EventArgs e)
        {
            printerParameter = GetPrinterParameter();
            ModelViewer = new SelsaRen.SelsaRen(printerParameter);
            ModelViewer.Dock = DockStyle.Fill;
            this.view_panel.Controls.Add(ModelViewer);
            ModelViewer.SendToBack();
            InitTransformEvents();
            InitLanguageMenu();
            RefreshRecentMenu();
        }

        private void mainform_Activated(object sender, EventArgs e)
        {
            if (ModelViewer != null)
            {
                ModelViewer.DoActivated();
            }
        }

        /// <summary>
        /// Loads each file on its own loader; a model appears on the plate when its file is read,
        /// and a file that fails shows its message while the others go on.
        /// </summary>
        public void ImportFiles(string[] files)
        {
            bool newPlate = files.Length == 1 && ModelViewer.ModelGroup.Children.Count == 0;
            foreach (string file in files)
            {
                Loader loader;
                if (Path.GetExtension(file).Equals(".aws", StringComparison.OrdinalIgnoreCase))
                {
                    loader = new AWSLoader();
                }
                else
                {
                    loader = new STLLoader();
                }
                string name = Path.GetFileName(file);
                loader.LoadeAsync(file, (s, e) =>
                {
                    BufferGeometry geometry = e.Result as BufferGeometry;
                    if (geometry != null)
                    {
                        if (newPlate)
                        {
                            plateFile = file;
                        }
                        DropSlicedGcode();
                        ModelViewer.ModelInitialize(geometry);
                        RecentFiles.Add(file);
                        RefreshRecentMenu();
                    }
                    else
                    {
                        MessageBoxEx.ShowMessage(name + ": " + e.Result);
                    }
                });
            }
        }

        private void OpenModelFiles()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "3D models (*.stl;*.aws)|*.stl;*.aws|All files (*.*)|*.*";
                dialog.Multiselect = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ImportFiles(dialog.FileNames);
                }
            }
        }

        private void ts_loadmodel_Click(object sender, EventArgs e)
        {
            OpenModelFiles();
        }

        private void add_model_button_Click(object sender, EventArgs e)
        {
            OpenModelFiles();
        }

        private void import_file_Click(object sender, EventArgs e)
        {
            OpenModelFiles();
        }

        private void ts_newfile_Click(object sender, EventArgs e)
        {
            plateFile = null;
            ts_clearplane_Click(sender, e);
        }

        private void close_product_Click(object sender, EventArgs e)
        {
            plateFile = null;
            ts_clearplane_Click(sender, e);
        }

        private void ts_clearplane_Click(object sender, EventArgs e)
        {
            ModelViewer.UnSelectedModel();
            commandManager.BeginGroup();
            foreach (Object3D model in ModelViewer.ModelGroup.Children.ToArray())
            {
                ModelViewer.ModelGroup.Remove(model);
                commandManager.RemoveObjectCommand(model);
            }
            commandManager.EndGroup();
            ModelViewer.ClearGcodeModels();
            ModelViewer.SwitchView(true);
        }

        private void place_byface_button_Click(object sender, EventArgs e)
        {
            ModelViewer.IsSnapTriangle = true;
        }

        private void ts_defaultview_Click(object sender, EventArgs e)
        {
            ModelViewer.FitView();
        }

        private void home_view_button_Click(object sender, EventArgs e)
        {
            ModelViewer.FitView();
        }

        private void ts_downview_Click(object sender, EventArgs e)
        {
            ModelViewer.SetView("top");
        }

        private void ts_upview_Click(object sender, EventArgs e)
        {
            ModelViewer.SetView("bottom");
        }

        private void ts_leftview_Click(object sender, EventArgs e)
        {
            ModelViewer.SetView("left");
        }

        private void ts_rightview_Click(object sender, EventArgs e)
        {
            ModelViewer.SetView("right");
        }

        private void ts_frontview_Click(object sender, EventArgs e)
        {
            ModelViewer.SetView("front");
        }

        private void ts_backview_Click(object sender, EventArgs e)
        {
            ModelViewer.SetView("back");
        }

        #endregion

        #region File and help items

        /// <summary>
        /// The file the plate came from or was last saved to; null for a new plate.
        /// </summary>
        private string plateFile;

        private void ts_save_Click(object sender, EventArgs e)
        {
            SavePlate(plateFile);
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            SavePlate(plateFile);
        }

        private void ts_saveto_Click(object sender, EventArgs e)
        {
            SavePlate(null);
        }

        private void SavePlate(string file)
        {
            plateFile = SaveModels(ModelViewer.ModelGroup.Children, file) ?? plateFile;
        }

        private void output_model_Click(object sender, EventArgs e)
        {
            SaveModels(ModelViewer.SelectedModels.Count > 0 ? ModelViewer.SelectedModels : ModelViewer.ModelGroup.Children, null);
        }

        /// <summary>
        /// Writes the models as one STL in world coordinates with the slicer's own writer, asking
        /// for a name when file is null. Returns the file written, or null.
        /// </summary>
        private string SaveModels(List<Object3D> models, string file)
        {
            if (models.Count == 0)
            {
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "NoModelToSave"));
                return null;
            }
            if (file == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "STL (*.stl)|*.stl", DefaultExt = "stl" })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return null;
                    }
                    file = dialog.FileName;
                }
            }
            Group group = new Group();
            group.Children.AddRange(models);
            DoWorkEventArgs args = new DoWorkEventArgs(null);
            using (CuraEngine writer = new CuraEngine(Application.StartupPath, ModelViewer, printerParameter))
            {
                if (!writer.SaveComposition(group, file, args))
                {
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "SaveFailed") + "\n" + ((SliceResult)args.Result).Message);
                    return null;
                }
            }
            RecentFiles.Add(file);
            RefreshRecentMenu();
            return file;
        }

        private void RefreshRecentMenu()
        {
            recent_open_file.DropDownItems.Clear();
            foreach (string file in RecentFiles.Load())
            {
                recent_open_file.DropDownItems.Add(file, null, (s, e) => OpenRecentFile(file));
            }
        }

        private void recent_open_file_Click(object sender, EventArgs e)
        {
            recent_open_file.ShowDropDown();
        }

        private void OpenRecentFile(string file)
        {
            if (!RecentFiles.Exists(file))
            {
                RefreshRecentMenu();
                MessageBoxEx.ShowMessage(string.Format(CommonSetting.GetResource("MainForm", "FileNotFound"), file));
                return;
            }
            ImportFiles(new[] { file });
        }

        private void ts_update_Click(object sender, EventArgs e)
        {
            updata_firmware_Click(sender, e);
        }

        private void ts_about_Click(object sender, EventArgs e)
        {
            MessageBoxEx.ShowMessage(Application.ProductName + " " + typeof(MainForm).Assembly.GetName().Version);
        }

        private void ts_guide_Click(object sender, EventArgs e)
        {
            MessageBoxEx.ShowMessage(CommonSetting.GetResource("MainForm", "Guide"));
        }

        // The program has no printer diagnosis and names no web page: these items, which the
        // designer places in no menu, do nothing.
        private void toolStripMenuItemEX1_Click(object sender, EventArgs e)
        {
        }

        private void ts_ime3dweb_Click(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
