/*
 * Shows and edits the X, Y and Z position of one attached 3D object. Attatch stores the object and
 * fills the three text boxes from its Position, Detach drops it, and every edit handler returns
 * early while nothing is attached. Each edit (a ±10 button, Enter in a box, or leaving a box) runs
 * the box text through ExpressTransform, writes that one coordinate, records the move with the
 * main form's command manager along with a copy of the old position, and recomputes vertex
 * normals. Reset zeroes X and Y, shifts Z by the object's world bounding box, records the move and
 * refreshes the boxes.
 */
using FenteVo.GUI;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Common;
using FenteVo.Printer.MainWindow;
using LanriLix.Core;
using LanriLix.Math;
using LanriLix.Utils;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// 位置控件
    /// </summary>
    public partial class PositionControl : UserControl
    {
        /// <summary>
        /// The object being edited; null after Detach or before the first Attatch, and every
        /// handler checks it first.
        /// </summary>
        private Object3D object3D;
        /// <summary>
        /// Supplies the commandManager that each position change is reported to.
        /// </summary>
        private MainForm mainForm;

        public PositionControl(MainForm form)
        {
            mainForm = form;
            // Must run before the two lines below, because labelTitle and positionReset are
            // created inside InitializeComponent.
            InitializeComponent();
            labelTitle.Text = CommonSetting.GetResource("PositionControl_designer", "labelTitle");
            positionReset.Text = CommonSetting.GetResource("PositionControl_designer", "positionReset");
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public bool ShowCloseButton
        {
            get
            {
                return closeButton.Visible;
            }
            set
            {
                closeButton.Visible = value;
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Only hides the control; the attached object is kept, so ShowAndUpdate can bring it
            // back with current values.
            this.Hide();
        }

        /// <summary>
        /// 重新定位
        /// </summary>
        public void Relocate(int x, int y)
        {
            // Coordinates are in the parent control's client space, as for any Location.
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// 表达式转换
        /// </summary>
        /// <param name="inputBox"></param>
        /// <param name="interval"></param>
        private float ExpressTransform(TextBoxControl inputBox, float interval)
        {
            // Empty or whitespace-only text skips parsing and counts as 0; text that fails to
            // parse is also forced to 0. The interval is then added and the box is rewritten in
            // the shared float format, so "12.5" with +10 shows 22.5 and returns 22.5, while "abc"
            // with -10 gives -10. An interval of 0 just normalises and applies what was typed.
            float number = 0;
            string str = inputBox.Text;
            str = str.Trim();
            // NumberStyles.Number accepts a sign, a decimal point, thousands separators and
            // surrounding spaces but no exponent; the same culture is used for writing back, so
            // the text round-trips.
            if (string.IsNullOrEmpty(str) == false && float.TryParse(str, System.Globalization.NumberStyles.Number, Common.InternationCI, out number) == false)
            {
                number = 0;
            }
            number = number + interval;
            inputBox.Text = number.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            return number;
        }

        /// <summary>
        /// 更新字段
        /// </summary>
        public void UpdateText()
        {
            // With nothing attached the boxes keep whatever text they already had.
            if (object3D != null)
            {
                // Called on the object before its Position is read and shown.
                object3D.UpdateMatrixWorld(false);
                Object3D destinationObject = object3D;
                Vector3 pos = destinationObject.Position;
                this.xPosition.Text = pos.X.ToString(CommonSetting.FloatFormat, Common.InternationCI);
                this.yPosition.Text = pos.Y.ToString(CommonSetting.FloatFormat, Common.InternationCI);
                this.zPosition.Text = pos.Z.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            }
        }

        /// <summary>
        /// 位置显示
        /// </summary>
        public void ShowAndUpdate()
        {
            UpdateText();
            this.Show();
        }

        /// <summary>
        /// Attaching fills the boxes at once, so the panel never shows values left over from a
        /// previous object.
        /// </summary>
        public void Attatch(Object3D obj)
        {
            this.object3D = obj;
            UpdateText();
        }

        public void Detach()
        {
            // Only drops the reference; the boxes keep the last object's values until another
            // Attatch.
            this.object3D = null;
        }

        private void xAdd_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            // The old position is copied before the coordinate is overwritten, because the command
            // is given both the old value and the live Position after the change.
            var oldPosition = object3D.Position.Clone();
            object3D.Position.X = ExpressTransform(xPosition, 10f);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            // Normals are recomputed after every move, here and in each handler below.
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Same steps as xAdd_Click, applied to the Y coordinate and yPosition.
        /// </summary>
        private void yAdd_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;

            var oldPosition = object3D.Position.Clone();
            object3D.Position.Y = ExpressTransform(yPosition, 10f);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void zAdd_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            object3D.Position.Z = ExpressTransform(zPosition, 10f);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Same as xAdd_Click with a step of -10, so "0" becomes -10.
        /// </summary>
        private void xSub_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            object3D.Position.X = ExpressTransform(xPosition, -10f);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void ySub_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            object3D.Position.Y = ExpressTransform(yPosition, -10f);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void zSub_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            object3D.Position.Z = ExpressTransform(zPosition, -10f);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void positionReset_Click(object sender, EventArgs e)
        {
            // Reset goes straight to the object's Position rather than through the text boxes.
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            this.object3D.Position.X = 0;
            this.object3D.Position.Y = 0;
            // 重置 object3D 时，使之处于平台之上
            Box3 worldBoundingBox = Object3DHelper.CalculateWorldBoundingBox(this.object3D);
            this.object3D.Geometry.ComputeVertexNormals(false);
            // Subtracting the lowest Z moves the object by that amount: with Z at 12 and a box
            // bottom at 5, Z becomes 7; with a bottom at -3, Z rises by 3.
            this.object3D.Position.Z -= worldBoundingBox.Min.Z;
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            // Needed because nothing above writes to the boxes, so without it they would still
            // show the pre-reset values.
            this.UpdateText();
        }

        private void xPosition_Leave(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            // Leaving the box applies whatever was typed, through the same parse-and-record path
            // as the buttons but with no offset.
            object3D.Position.X = ExpressTransform(xPosition, 0);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void yPosition_Leave(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            object3D.Position.Y = ExpressTransform(yPosition, 0);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void zPosition_Leave(object sender, EventArgs e)
        {
            if (object3D == null) return;
            var oldPosition = object3D.Position.Clone();
            object3D.Position.Z = ExpressTransform(zPosition, 0);
            mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void xPosition_KeyUp(object sender, KeyEventArgs e)
        {
            if (object3D == null) return;
            // Only Enter applies the typed value; every other key is ignored here.
            if (e.KeyCode == Keys.Enter)
            {
                var oldPosition = object3D.Position.Clone();
                object3D.Position.X = ExpressTransform(xPosition, 0);
                mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
                object3D.Geometry.ComputeVertexNormals(false);
            }
        }

        private void yPosition_KeyUp(object sender, KeyEventArgs e)
        {
            if (object3D == null) return;
            if (e.KeyCode == Keys.Enter)
            {
                var oldPosition = object3D.Position.Clone();
                object3D.Position.Y = ExpressTransform(yPosition, 0);
                mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
                object3D.Geometry.ComputeVertexNormals(false);
            }
        }

        private void zPosition_KeyUp(object sender, KeyEventArgs e)
        {
            if (object3D == null) return;
            if (e.KeyCode == Keys.Enter)
            {
                var oldPosition = object3D.Position.Clone();
                object3D.Position.Z = ExpressTransform(zPosition, 0);
                mainForm.commandManager.TranslateObjectCommand(object3D, oldPosition, object3D.Position);
                object3D.Geometry.ComputeVertexNormals(false);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer sets components to null, so this branch runs only if something later
            // adds a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
