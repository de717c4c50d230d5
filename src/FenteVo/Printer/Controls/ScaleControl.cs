using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Common;
using FenteVo.Printer.MainWindow;
using LanriLix.Core;
using LanriLix.Math;

namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// 缩放控件: the scale factor of each axis, in the style of PositionControl.
    /// </summary>
    public class ScaleControl : UserControl
    {
        private Object3D object3D;
        private MainForm mainForm;
        private Label labelTitle;
        private ButtonEX closeButton;
        private ButtonEX scaleReset;
        private TextBoxControl[] scaleBoxes = new TextBoxControl[3];

        public ScaleControl(MainForm form)
        {
            mainForm = form;
            this.BackColor = Color.FromArgb(42, 62, 83);
            this.Size = new Size(240, 210);
            Panel titlePanel = new Panel { BackColor = Color.FromArgb(31, 49, 68), Location = new Point(0, 0), Size = new Size(240, 36) };
            labelTitle = new Label { AutoSize = true, Text = CommonSetting.GetResource("ScaleControl", "Title"), ForeColor = Color.FromArgb(231, 234, 236), Location = new Point(39, 8),
                Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134) };
            closeButton = new ButtonEX { Text = "×", ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(204, 0), Size = new Size(36, 36) };
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Click += (s, e) => this.Hide();
            titlePanel.Controls.Add(labelTitle);
            titlePanel.Controls.Add(closeButton);
            this.Controls.Add(titlePanel);
            string[] names = { "X", "Y", "Z" };
            for (int i = 0; i < 3; i++)
            {
                int axis = i;
                this.Controls.Add(new Label { AutoSize = true, Text = names[i], ForeColor = Color.FromArgb(231, 234, 236), Location = new Point(10, 54 + 37 * i) });
                TextBoxControl box = new TextBoxControl
                {
                    BackColor = Color.FromArgb(53, 77, 104),
                    BorderColor = Color.FromArgb(10, 182, 246),
                    ForeColor = Color.FromArgb(231, 234, 236),
                    Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 134),
                    IsBorder = true,
                    Location = new Point(28, 51 + 37 * i),
                    Size = new Size(88, 24),
                    TextState = Common.TextState.Double
                };
                box.Leave += (s, e) => ApplyScale(axis);
                box.KeyUp += (s, e) => { if (e.KeyCode == Keys.Enter) ApplyScale(axis); };
                scaleBoxes[i] = box;
                this.Controls.Add(box);
            }
            scaleReset = new ButtonEX { Text = CommonSetting.GetResource("ScaleControl", "Reset"), ForeColor = Color.White, BackColor = Color.FromArgb(1, 162, 216), FlatStyle = FlatStyle.Flat,
                Location = new Point(28, 164), Size = new Size(88, 28) };
            scaleReset.Click += scaleReset_Click;
            this.Controls.Add(scaleReset);
        }

        public bool ShowCloseButton
        {
            get { return closeButton.Visible; }
            set { closeButton.Visible = value; }
        }

        public void Relocate(int x, int y)
        {
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// A factor that does not parse or is not above 0 leaves the axis as it was.
        /// </summary>
        private void ApplyScale(int axis)
        {
            if (object3D == null)
            {
                return;
            }
            float factor;
            if (float.TryParse(scaleBoxes[axis].Text.Trim(), NumberStyles.Number, Common.InternationCI, out factor) && factor > 0)
            {
                Vector3 oldScale = object3D.Scale.Clone();
                Vector3 newScale = oldScale.Clone();
                if (axis == 0) newScale.X = factor;
                else if (axis == 1) newScale.Y = factor;
                else newScale.Z = factor;
                SetScale(oldScale, newScale);
            }
            UpdateText();
        }

        private void SetScale(Vector3 oldScale, Vector3 newScale)
        {
            mainForm.commandManager.BeginGroup();
            Vector3 oldPosition = object3D.Position.Clone();
            object3D.Scale.Copy(newScale);
            object3D.UpdateMatrixWorld(false);
            mainForm.commandManager.ScaleObjectCommand(object3D, oldScale, newScale);
            if (mainForm.ModelViewer.IsAutoPositionZ)
            {
                mainForm.ModelViewer.FlattenSelectedModel();
            }
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            mainForm.commandManager.EndGroup();
            mainForm.ModelViewer.Render();
        }

        private void scaleReset_Click(object sender, EventArgs e)
        {
            if (object3D != null)
            {
                SetScale(object3D.Scale.Clone(), new Vector3(1, 1, 1));
                UpdateText();
            }
        }

        public void UpdateText()
        {
            if (object3D != null)
            {
                for (int i = 0; i < 3; i++)
                {
                    scaleBoxes[i].Text = ModelEdit.Axis(object3D.Scale, i).ToString(CommonSetting.FloatFormat, Common.InternationCI);
                }
            }
        }

        public void ShowAndUpdate()
        {
            UpdateText();
            this.Show();
        }

        public void Attatch(Object3D obj)
        {
            object3D = obj;
            UpdateText();
        }

        public void Detach()
        {
            object3D = null;
        }
    }
}
