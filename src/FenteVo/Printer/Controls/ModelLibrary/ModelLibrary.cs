/*
 * Shows model library entries as ThemeModel tiles in a flow panel, filtered by a type number: 0
 * for the subject tab, 1 for the theme tab. Theme tiles that are not yet downloaded get a progress
 * ring. Clicking the ring builds a list of URL and local-path pairs for the tile and starts
 * Download on a worker thread, which queues the files and starts a one-second UI timer. timer_Tick
 * then copies the download percent onto the ring, and on finish either resets the ring or marks
 * the record downloaded. ModelButton draws the tab buttons and ShowButton lays out image radio
 * buttons that preview a picture.
 */
using Aw.MTDownloader;
using FenteVo.GUI;
using FenteVo.GUI.Commons;
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using FenteVo.Printer.MainWindow;
using FenteVo.Printer.Properties;
using MyDownloader.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace FenteVo.Printer.Controls.ModelLibrary
{
    public partial class ModelLibrary : BaseForm
    {
        public string serverPath;

        /// <summary>
        /// Rebuilt on every Download call; holds the Downloader objects that are handed together to
        /// the group controller.
        /// </summary>
        private List<Downloader> downloadList;// 下载组集合

        /// <summary>
        /// Assigned only when at least one downloader was queued; timer_Tick reads its percent,
        /// finish flag and error list.
        /// </summary>
        private DownloaderControler_List downList;//下载模型组控制器

        /// <summary>
        /// A Windows Forms timer, so each Tick is raised on the UI thread once started; Download
        /// starts it through BeginInvoke.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// The tile whose files are being downloaded, set by click_Download; a later click replaces
        /// it, so the ring and image of the newest tile are the ones updated.
        /// </summary>
        private ThemeModel themeSon;

        /// <summary>
        /// Keyed by each file's position in the list from GetModelName; null when that list was
        /// null.
        /// </summary>
        Dictionary<int, DownInfo> WaitDownDic;

        class DownInfo
        {
            public string Url { get; set; }
            public string LocalPath { get; set; }
        }
        /// <summary>
        /// InitializeComponent must run before LoadResourse, which writes Text on the designer-made
        /// controls. Tiles are built later, in the Load handler, and the timer is only configured
        /// here, not started.
        /// </summary>
        public ModelLibrary(MainForm mForm)
        {

            timer = new System.Windows.Forms.Timer();
            mainForm = mForm;

            this.InitializeComponent();
            this.LoadResourse();
            this.Load += new EventHandler(this.load_model);
            timer.Tick += new EventHandler(this.timer_Tick);
            timer.Interval = 1000;
        }


        /// <summary>
        /// Type 0 matches the subject tab, which the designer marks as checked.
        /// </summary>
        private void load_model(object sender, EventArgs e)
        {
            LoadModelIcon(0);
        }
        MainForm mainForm;
        /// <summary>
        /// The theme_type text set here is the same resource string modelTypeClick compares against
        /// to pick the tile type.
        /// </summary>
        private void LoadResourse()
        {
            this.titleLabel.Text = CommonSetting.GetResource("ModelLibrary_Model", "titleLabel");
            this.theme_type.Text = CommonSetting.GetResource("ModelLibrary_Designer", "theme_type");
            this.subject_type.Text = CommonSetting.GetResource("ModelLibrary_Designer", "subject_type");
            this.more_model.Text = CommonSetting.GetResource("ModelLibrary_Designer", "more_model");
        }


        /// <summary>
        /// Appends one 100x110 tile per record of the given type; callers clear the panel first. A
        /// null list adds nothing.
        /// </summary>
        private void LoadModelIcon(int type)
        {
            string path = Application.StartupPath;
            
            List<AwModelLib> awModelList = ModelData.FindModelLibByType(type);
            if (awModelList == null)
            {
                return;
            }
            for (int i = 0; i < awModelList.Count; i++)
            {
                AwModelLib awModelData = awModelList.ElementAt(i);
                ThemeModel model = new ThemeModel(mainForm, awModelData,type);
                model.Size = new Size(100, 110);
                model.Anchor = AnchorStyles.None;
                model.Text = awModelData.Title;
                // The image's Tag carries the record ID.
                model.model_image.Tag = awModelData.ID;
                model.mainForm = this.mainForm;
                model.Margin = new Padding(20, 10, 0, 0);
                // Only theme entries (type 1) can be downloaded; subject tiles never get a ring
                // and their ellipse field is left untouched.
                if (type == 1)
                {
                    UCProcessEllipse ellipse = null;
                    // For an already downloaded record ellipse stays null, so the tile's ellipse
                    // is set to null.
                    bool isDownload = ModelData.IsModelDownLoad(awModelData.ID);
                    if (!isDownload) //没有下载
                    {
                        ellipse = new UCProcessEllipse();
                        ellipse.Size = new Size(40, 40);
                        ellipse.Value = 0;
                        ellipse.BackColor = Color.Transparent;
                        ellipse.BackEllipseColor = Color.White;
                        ellipse.CoreEllipseColor = Color.White;
                        ellipse.ForeColor = Color.Transparent;
                        ellipse.Name = "download";
                        ellipse.IsShowCoreEllipseBorder = false;
                        ellipse.ValueMargin = 0;
                        ellipse.BackgroundImage = Resources.download;
                        ellipse.BackgroundImageLayout = ImageLayout.Center;
                        ellipse.ValueColor = Color.FromArgb(72, 182, 246);
                        ellipse.ValueWidth = 5;
                        // Centres the 40-pixel ring on the image: for an image 100 wide and 80
                        // high it lands at (50 - 20, 40 - 20) = (30, 20).
                        ellipse.Location = new Point(model.model_image.Width / 2 - ellipse.Width / 2, model.model_image.Height / 2 - ellipse.Height / 2);
                        ellipse.Text = null;
                        // click_Download reaches the tile through the ring's Parent.Parent, so the
                        // ring must stay a child of model_image.
                        ellipse.Click += click_Download;
                        model.model_image.Controls.Add(ellipse);

                    }
                    model.ellipse = ellipse;
                }
                this.flowLayoutPanel1.Controls.Add(model);
            }

        }



        /// <summary>
        /// Shared by both tab buttons. A button whose text equals the localized theme label loads
        /// type 1; any other text loads type 0.
        /// </summary>
        private void modelTypeClick(object sender, EventArgs e)
        {
            RadioButton modelType = sender as RadioButton;
            if (modelType != null)
            {
                // Needed because LoadModelIcon only appends tiles.
                this.flowLayoutPanel1.Controls.Clear();
                if (modelType.Text == CommonSetting.GetResource("ModelLibrary_Designer", "theme_type"))
                    LoadModelIcon(1);
                else LoadModelIcon(0);
            }
        }
        /// <summary>
        /// 下载线程使用函数
        /// </summary>
        public void Download()
        {
            // Runs on the thread started by click_Download. Each pending entry becomes a
            // Downloader created from its URL and local path.
            try
            {
                downloadList = new List<Downloader>();
                // When WaitDownDic is null the access throws, and the catch below reports it in
                // the message box.
                for (int i = 0; i < WaitDownDic.Count; i++)
                {
                    var item = WaitDownDic.ElementAt(i).Value;
                    {
                        ResourceLocation loc = new ResourceLocation();

                        loc.URL = item.Url;

                        Downloader d = DownloadManager.Instance.Add(loc, new ResourceLocation[0], item.LocalPath, 3, false);

                        downloadList.Add(d);
                    }
                }

                // With nothing queued the timer is not started and the ring stays at its starting
                // state.
                if (downloadList.Count > 0)
                {
                    // BeginInvoke posts the Start call to the form's thread, so the timer ticks on
                    // the message loop rather than on this worker thread.
                    this.BeginInvoke(new Action(timer.Start));
                    downList = new DownloaderControler_List();

                    downList.AddDownloader(downloadList);
                }
            }
            catch (Exception e)
            {

                // Any failure while queueing shows the exception message to the user.
                MessageBoxEx.ShowMessage(CommonSetting.GetResource("ModelLibrary_Model", "Msg1"),"DownLoad ERROR: " + e.Message, MessageType.Information);
            }

        }

        #region 模型文件下载

        /// <summary>
        /// 定时获取下载状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {

            // Stops polling once nothing is queued. Downloads are started from a worker thread,
            // but this handler is raised by the timer created in the constructor, on the UI thread.
            if (WaitDownDic.Count < 1)//状态判断
            {
                timer.Stop();
                return;
            }
            // Refreshes percent and finish before they are read below.
            downList.CalculatePercent();

            // The controller's percent is truncated, so 57.8 shows as 57 on the ring.
            themeSon.ellipse.Value = (int)downList.percent;

            if (downList.finish)
            {
                // A file that failed leaves the theme not downloaded: the ring goes back to its start.
                if (downList.DownloadErrorList.Count > 0)
                {
                    timer.Stop();
                    themeSon.ellipse.Value = 0;
                    themeSon.ellipse.BackgroundImage = Resources.download;
                    MessageBoxEx.ShowMessage(CommonSetting.GetResource("ModelLibrary_Model", "Msg1"), "DownLoad ERROR: " + downList.DownloadErrorList[0].ResourceLocation.URL, MessageType.Information);
                    return;
                }
                // Removing the image's child controls takes the ring away, so the finished tile
                // can't start another download.
                themeSon.model_image.Image = null;
                themeSon.model_image.Controls.Clear();

                AwModelLib awModelLib = themeSon.awModelData;

                // The record gets Status 1 and is saved, and then the tile reloads its own image.
                awModelLib.Status = 1;
                ModelData.UpdateModel(awModelLib);
                themeSon.LoadImage();
                // Polling ends after one completed group, so a new click must start the timer
                // again through Download.
                timer.Stop();
                return;
            }

        }

        /// <summary>
        /// 点击下载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void click_Download(object sender, EventArgs e)
        {
            // The sender is the ring added in LoadModelIcon.
            Control control = sender as Control;
            if (control != null)
            {
                ThemeModel themeModel = (control.Parent.Parent) as ThemeModel;
                if (themeModel != null)
                {
                    // Swaps the ring icon right away, before any progress is reported.
                    control.BackgroundImage = Resources.download_1;
                    List<string> models = GetModelName(themeModel.awModelData.ID);
                    // Replaces any earlier pending set, and is null when the record yields no file
                    // names.
                    WaitDownDic = JudgeTodoDownload(models, themeModel);
                    this.themeSon = themeModel;
                    string xmlPath = Application.StartupPath + "\\" + themeModel.awModelData.ModelPath;
                    // Queueing runs off the UI thread; progress comes back through timer_Tick on
                    // the UI thread.
                    Thread t = new Thread(new ThreadStart(Download));
                    t.Start();
                }

            }
        }

        #endregion

        #region 下载模型准备
        /// <summary>
        /// Gathers relative file paths for a library record: the ModelPath of every item with the
        /// record's Rank, plus the record's picture when it is not on disk. The picture path is cut
        /// back to start at "Resources", so "...\Resources\pic.jpg" becomes "Resources\pic.jpg".
        /// Returns null instead of an empty list, and also when the record is not found.
        /// </summary>
        private List<string> GetModelName(int ID)
        {
            List<string> modelName = new List<string>();
            AwModelLib awModelLib = ModelData.FindAwModelLibModel(ID);
            if (awModelLib != null)
            {
                var awModelItemList = ModelData.FindModelByRankFromAw_ModelItem(awModelLib.Rank);
                foreach (AwModelItem item in awModelItemList)
                {
                    modelName.Add(item.ModelPath);
                }

                string PicPath = Path.Combine(Application.StartupPath, awModelLib.PicPath);
                if (!File.Exists(PicPath))
                {
                    string modelLibPath = PicPath.Remove(0, PicPath.IndexOf("Resources"));
                    modelName.Add(modelLibPath);
                }

            }
            return modelName.Count == 0 ? null : modelName;
        }

        /// <summary>
        /// 判断需要下载的文件
        /// </summary>
        /// <param name="models"></param>
        /// <param name="theme"></param>
        /// <returns></returns>
        private Dictionary<int, DownInfo> JudgeTodoDownload(List<string> models, ThemeModel theme)
        {
            // A null list passes through, which leaves WaitDownDic null.
            if (models == null)
            {
                return null;
            }

            // Keys are list positions, so empty entries leave gaps: ["a", "", "b"] gives keys 0
            // and 2. Download walks the entries by position, so the gaps do no harm.
            Dictionary<int, DownInfo> dic = new Dictionary<int, DownInfo>();
            DownInfo mdown = null;
            for (int i = 0; i < models.Count(); i++)
            {
                string url = models.ElementAt(i);
                if (!string.IsNullOrEmpty(url))
                {
                    mdown = new DownInfo();
                    // The remote address is the ServerFolder setting followed by the part of the
                    // path from "ThemeSelection" on. For example,
                    // "Resources\ThemeSelection\m1.stl" yields ServerFolder +
                    // "ThemeSelection\m1.stl", with the backslashes kept.
                    mdown.Url = CommonSetting.ReadConfig("ServerFolder") + url.Remove(0, url.IndexOf("ThemeSelection"));//generate url
                    // The file is saved under the startup folder at the same relative path the
                    // record uses.
                    mdown.LocalPath = Path.Combine(Application.StartupPath, url); //generate localpath ;

                    dic.Add(i, mdown);
                }
            }

            return dic;
        }

        #endregion


        /// <summary>
        /// Opens a fixed web page through explorer.exe.
        /// </summary>
        private void more_model_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "http://modelshop.example/OnlineMall/Index");
        }

    }

    #region  

    /// <summary>
    /// A radio button drawn as a flat tab: centred bold text, with a 2-pixel underline in the
    /// highlight colour when checked.
    /// </summary>
    public class ModelButton : RadioButton
    {
        public ModelButton()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.DefaultAttributes();
            // Radio buttons in one container uncheck each other, so repainting on each change
            // updates both tabs at once.
            this.CheckedChanged += checkReflush;
        }

        private void checkReflush(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Runs after InitializeComponent and overrides its values; properties the form sets after
        /// construction win over both.
        /// </summary>
        private void DefaultAttributes()
        {
            this.Margin = new Padding(0);
            this.ForeColor = Color.FromArgb(72, 182, 246);
            this.Font = new Font(CommonSetting.m_font, 12, FontStyle.Bold,
                                         GraphicsUnit.Pixel, 134);
            this.Appearance = Appearance.Button;
            this.Checked = false;
            this.FlatStyle = FlatStyle.Flat;

        }

        /// <summary>
        /// The base drawing is painted over by the full fill, so only the fill, the underline and
        /// the text below are visible.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {

            base.OnPaint(pe);

            Graphics g = pe.Graphics;
            Rectangle rect = this.ClientRectangle;

            g.FillRectangle(new SolidBrush(Color.FromArgb(240, 245, 250)), rect);
            if (this.Checked)
            {
                // ForeColor is reset here on each paint, so a colour set elsewhere lasts only
                // until the next repaint.
                this.ForeColor = Color.FromArgb(72, 182, 246);
                g.DrawLine(new Pen(this.ForeColor, 2), new Point(rect.X,rect.Height-2), new Point(rect.Width, rect.Height - 2));

            }
            else
            {
                this.ForeColor = Color.FromArgb(53, 77, 104);
                // Drawing the line in the fill colour leaves unchecked tabs without a visible
                // underline.
                g.DrawLine(new Pen(Color.FromArgb(240, 245, 250), 2), new Point(rect.X, rect.Height - 2), new Point(rect.Width, rect.Height - 2));
            }
            SizeF textSize = g.MeasureString(this.Text, this.Font);
            // Centres the text: on an 80-pixel-wide button with 48-pixel-wide text, x = 40 - 24 =
            // 16.
            g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), (this.Width / 2 - textSize.Width / 2), (this.Height / 2 - textSize.Height / 2));

        }

        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ModelButton
            // 
            this.Appearance = System.Windows.Forms.Appearance.Button;
            this.BackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(76, 30);
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }

    }


    /// <summary>
    /// A row of RadioButtonEX thumbnails; checking one shows its picture in information.model_show,
    /// so information must be set before the user changes the selection.
    /// </summary>
    public class ShowButton : UserControl
    {
        public AwModelLib modelLib;
        public int modelnumber;
        public ModelInformation information;
        /// <summary>
        /// Running x position for multi-model thumbnails, advancing 108 per button (100 wide plus
        /// an 8-pixel gap); it is not reset between LoadModel calls.
        /// </summary>
        private int postion_x;
        public ShowButton(AwModelLib modelData, int modelnumber)
        {

            modelLib = modelData;

            this.modelnumber = modelnumber;
            this.InitializeComponent();
        }
        /// <summary>
        /// Rank 1 gets two thumbnails from subfolders; any other rank gets one built from the
        /// record's own picture.
        /// </summary>
        public void LoadButton()
        {
            if (modelLib.Rank == 1)
            {
                LoadModel(2);
            }
            else LoadModel(1);
        }

        private void LoadModel(int modelnumber)
        {
            List<AwModelItem> modelitem = ModelData.FindModelByTypeFromAw_ModelItem(modelLib.UserType);

            for (int i = 0; i < modelnumber; i++)
            {
                // The count decides the layout: 1 builds one fixed thumbnail at x 54, and any
                // other count builds a row.
                if (modelnumber == 1)//如果为学科的则只有一个模型
                {
                    RadioButtonEX rb = new RadioButtonEX();
                    this.Controls.Add(rb);
                    rb.Size = new Size(100, 80);
                    rb.Location = new Point(54, 0);
                    rb.Tag = i.ToString();
                    rb.BorderWidth = 4;
                    rb.PressBorderColor = Color.FromArgb(64, 162, 216);
                    rb.Margin = new Padding(0, 0, 0, 0);
                    // Checked is set before the handler is attached, so building the row does not
                    // update the preview.
                    rb.Checked = true;
                    rb.CheckedChanged += changed_model_Event;
                    string imagePath = Application.StartupPath + "\\" + modelLib.PicPath;
                    rb.ImagePath = imagePath;
                    rb.ModelPath = Application.StartupPath + "\\" + modelLib.ModelPath;
                    rb.BackgroundImage = Image.FromFile(imagePath);
                    rb.BackgroundImageLayout = ImageLayout.Stretch;




                }
                else//如果是主题的则有多个模型
                {
                    RadioButtonEX rb = new RadioButtonEX();
                    this.Controls.Add(rb);
                    rb.Size = new Size(100, 80);
                    rb.Location = new Point(postion_x, 0);
                    postion_x += 108;
                    rb.BorderWidth = 4;
                    rb.Tag = i.ToString();
                    rb.Name = "RadioButtonEX" + i.ToString();

                    if (i == 0)
                        rb.Checked = true;
                    rb.PressBorderColor = Color.FromArgb(64, 162, 216);
                    rb.Margin = new Padding(0, 0, 0, 0);
                    rb.CheckedChanged += changed_model_Event;
                    var fileName = CommonSetting.GetDirectorySon(Application.StartupPath + "\\" + modelLib.PicPath);
                    // Lists the subfolders of the folder holding the picture:
                    // "Resources\T\a\p.jpg" becomes "Resources/T/a". The index found in the
                    // original PicPath still fits because Replace keeps the length. The i-th
                    // subfolder gives the first .jpg as the thumbnail and the folder itself as
                    // ModelPath.
                    var list = Directory.GetDirectories(Application.StartupPath + "\\" + modelLib.PicPath.Replace("\\", "/").Remove(modelLib.PicPath.LastIndexOf("\\")));
                    if (i == 0)
                    {
                        string[] str = CommonSetting.GetFileName(list[i], ".jpg");
                        rb.BackgroundImage = Image.FromFile(str[0]);
                        rb.BackgroundImageLayout = ImageLayout.Stretch;
                        rb.ImagePath = str[0];
                        rb.ModelPath = list[i];
                    }
                    else
                    {
                        string strPath = list[i];

                        string[] str = CommonSetting.GetFileName(strPath, ".jpg");
                        rb.BackgroundImage = Image.FromFile(str[0]);
                        rb.BackgroundImageLayout = ImageLayout.Stretch;
                        rb.ImagePath = str[0];
                        rb.ModelPath = list[i];
                    }
                }
            }

        }

        /// <summary>
        /// Both the newly checked and the unchecked button raise CheckedChanged; only the checked
        /// one updates the preview.
        /// </summary>
        private void changed_model_Event(object sender, EventArgs e)
        {
            var strPath = Directory.GetDirectories(Application.StartupPath + "\\");
            RadioButtonEX rb = sender as RadioButtonEX;

            if (rb != null && rb.Checked)
            {

                this.information.model_show.BackgroundImage = Image.FromFile(rb.ImagePath);
                this.information.model_show.BackgroundImageLayout = ImageLayout.Stretch;


            }

        }


        #region 预览图标翻页
        /// <summary>
        /// Clears all thumbnails without rebuilding any.
        /// </summary>
        private void right_button_Click(object sender, EventArgs e)
        {
            this.Controls.Clear();
        }

        /// <summary>
        /// Rebuilds as a five-thumbnail row; since postion_x is not reset, the new buttons continue
        /// to the right of earlier ones.
        /// </summary>
        private void left_button_Click(object sender, EventArgs e)
        {
            this.Controls.Clear();
            LoadModel(5);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShowButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ShowButton";
            this.Size = new System.Drawing.Size(600, 80);
            this.ResumeLayout(false);

        }
    }
    #endregion
}
