/*
 * A user control with a status label above a custom progress bar, whose text and value can be read
 * or set from any thread, and whose CancelProcess asks the attached BackgroundWorker to stop and
 * hides the panel.
 */
using FenteVo.GUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    public class ProgressPanel : UserControl
    {
        public BackgroundWorker RunningWorker { get; set; }
        public String ProgressText
        {
            // Invoke runs the delegate on the UI thread and waits for it, so a worker thread gets
            // the label's current text back.
            get { return InvokeRequired ? (String)Invoke(new Func<String>(() => progress_text.Text)) : progress_text.Text; }
            set { if (InvokeRequired) Invoke(new Action(() => progress_text.Text = value)); else progress_text.Text = value; }
        }
        public int ProgressValue
        {
            get { return InvokeRequired ? (int)Invoke(new Func<int>(() => progressBar.Value)) : progressBar.Value; }
            set { if (InvokeRequired) Invoke(new Action(() => progressBar.Value = value)); else progressBar.Value = value; }
        }

        public ProgressPanel()
        {
            InitializeComponent();
            // ProgressText and ProgressValue marshal to the UI thread,
            // so worker threads can set them directly.
        }

        public void CancelProcess()
        {
            // With no worker attached, the call only hides the panel.
            if (RunningWorker != null)
            {
                // CancelAsync only requests cancellation: the worker must check
                // CancellationPending, the panel hides without waiting, and the call throws if
                // WorkerSupportsCancellation is false.
                RunningWorker.CancelAsync();
            }
            this.Hide();
        }

        private void InitializeComponent()
        {
            progress_text = new Label();
            progressBar = new ProgressBarEX();
            SuspendLayout();
            // 
            // progress_text
            // 
            progress_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progress_text.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            progress_text.ForeColor = SystemColors.GrayText;
            progress_text.Location = new Point(0, 10);
            progress_text.Margin = new Padding(6, 0, 6, 0);
            progress_text.Name = "progress_text";
            progress_text.Size = new Size(800, 44);
            progress_text.TabIndex = 3;
            progress_text.Text = "正在切片，请稍等 ······";
            progress_text.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            progressBar.AllBackColor = Color.LightGray;
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.BorderColor = Color.White;
            progressBar.IsToolTip = false;
            progressBar.Location = new Point(0, 65);
            progressBar.Name = "progressBar";
            progressBar.ProBackColor = Color.FromArgb(0, 149, 255);
            progressBar.Radius = 11;
            progressBar.Size = new Size(800, 20);
            progressBar.TabIndex = 4;
            progressBar.Value = 50;
            // 
            // ProgressPanel
            // 
            AutoScaleDimensions = new SizeF(12F, 24F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(progressBar);
            Controls.Add(progress_text);
            Name = "ProgressPanel";
            Size = new Size(806, 100);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Label progress_text;
        private ProgressBarEX progressBar;
    }
}
