using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.Common;
using FenteVo.GUI;
using FenteVo.Printer.Controls.NewDesign;

namespace FenteVo.Printer.Controls
{
    /// <summary>
    /// Modal message box in the dialogs' own style: header with title and close button, the
    /// type's icon, the text and an OK button.
    /// </summary>
    public class MessageBoxEx : MessageWinBase
    {
        private PictureBox iconBox;
        private Label messageLabel;
        private ButtonEX confirm_button;

        private MessageBoxEx(string title, string text, MessageType type)
        {
            this.InitializeComponent();
            this.Title = title;
            this.messageLabel.Text = text;
            // A longer text makes the box taller; the label and the button follow its bottom.
            int textHeight = TextRenderer.MeasureText(text, this.messageLabel.Font, new Size(this.messageLabel.Width, 0), TextFormatFlags.WordBreak).Height;
            this.Height += Math.Max(0, textHeight - this.messageLabel.Height);
            this.iconBox.Image = GetIcon(type).ToBitmap();
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public static DialogResult ShowMessage(string text)
        {
            return ShowMessage(CommonSetting.GetResource("MessageBoxEx", "Title"), text, MessageType.Information);
        }

        /// <summary>
        /// Shows the box modally over the first open window. A call from a worker thread is
        /// passed to that window's thread.
        /// </summary>
        public static DialogResult ShowMessage(string title, string text, MessageType type)
        {
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (owner != null && owner.InvokeRequired)
            {
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => ShowMessage(title, text, type)));
            }
            using (MessageBoxEx box = new MessageBoxEx(title, text, type))
            {
                if (owner == null || !owner.Visible)
                {
                    box.StartPosition = FormStartPosition.CenterScreen;
                    return box.ShowDialog();
                }
                return box.ShowDialog(owner);
            }
        }

        private static Icon GetIcon(MessageType type)
        {
            switch (type)
            {
                case MessageType.Question:
                    return SystemIcons.Question;
                case MessageType.Warning:
                    return SystemIcons.Warning;
                case MessageType.Error:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }

        private void confirm_button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.iconBox = new PictureBox();
            this.messageLabel = new Label();
            this.confirm_button = new ButtonEX();
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // iconBox
            // 
            this.iconBox.Location = new Point(30, 70);
            this.iconBox.Name = "iconBox";
            this.iconBox.Size = new Size(32, 32);
            this.iconBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.iconBox.TabStop = false;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.messageLabel.ForeColor = Color.FromArgb(102, 102, 102);
            this.messageLabel.Location = new Point(76, 70);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(294, 70);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.messageLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // confirm_button
            // 
            this.confirm_button.BackColor = Color.Transparent;
            this.confirm_button.Cursor = Cursors.Hand;
            this.confirm_button.EnterBackColor = Color.FromArgb(0, 138, 230);
            this.confirm_button.EnterFontColor = Color.White;
            this.confirm_button.HoverBackColor = Color.FromArgb(0, 153, 255);
            this.confirm_button.HoverFontColor = Color.White;
            this.confirm_button.PressBackColor = Color.FromArgb(0, 153, 255);
            this.confirm_button.PressFontColor = Color.White;
            this.confirm_button.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.confirm_button.Location = new Point(274, 152);
            this.confirm_button.Name = "confirm_button";
            this.confirm_button.Radius = 8;
            this.confirm_button.Size = new Size(96, 32);
            this.confirm_button.TabIndex = 1;
            this.confirm_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.confirm_button.Text = "OK";
            this.confirm_button.UseVisualStyleBackColor = false;
            this.confirm_button.Click += new EventHandler(this.confirm_button_Click);
            // 
            // MessageBoxEx
            // 
            this.AcceptButton = this.confirm_button;
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.iconBox);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.confirm_button);
            this.Name = "MessageBoxEx";
            this.Controls.SetChildIndex(this.iconBox, 0);
            this.Controls.SetChildIndex(this.messageLabel, 0);
            this.Controls.SetChildIndex(this.confirm_button, 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
