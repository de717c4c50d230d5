/*
 * Shows and edits the X, Y and Z Euler rotation of one attached Object3D, in degrees. Attatch
 * stores the object and fills the three boxes through UpdateText; Detach clears it, after which
 * every handler returns at once. Each edit path (the ±90 buttons, pressing Return in a box, or
 * leaving a box) reads its box through ExpressTransform, which turns the degrees into radians for
 * one axis. It then records the old and new rotation with the main form's command manager, calls
 * FlattenSelectedModel on the viewer and recomputes vertex normals. Reset zeroes all three axes
 * and then rewrites the boxes from the object.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Common;
using FenteVo.Printer.MainWindow;
using LanriLix.Core;
using LanriLix.Math;

namespace FenteVo.Printer.Controls
{
    using Common = FenteVo.GUI.Commons.Common;

    public partial class RotateControl : UserControl
    {
        /// <summary>
        /// The object being edited; null means nothing is attached, and every handler and
        /// UpdateText then does nothing.
        /// </summary>
        private Object3D object3D;
        /// <summary>
        /// Gives access to the command manager that records rotations and to the model viewer that
        /// is flattened after each change.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// InitializeComponent must run before the two resource texts are assigned, because it is
        /// what creates labelTitle and rotateReset.
        /// </summary>
        public RotateControl(MainForm form)
        {
            mainForm = form;
            InitializeComponent();
            labelTitle.Text = CommonSetting.GetResource("RotateControl_Designer", "labelTitle");
            rotateReset.Text = CommonSetting.GetResource("RotateControl_Designer", "rotateReset");
        }

        /// <summary>
        /// Lets the host hide the title-bar close button when the panel is embedded somewhere that
        /// cannot be closed.
        /// </summary>
        public bool ShowCloseButton
        {
            get { return closeButton.Visible; }
            set { closeButton.Visible = value; }
        }

        /// <summary>
        /// Only hides the control; the attached object stays, and ShowAndUpdate refreshes the boxes
        /// before it is shown again.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Reads the angle in degrees from the box, adds the step, keeps it within one turn,
        /// writes it back and returns it in radians.
        /// </summary>
        private float ExpressTransform(TextBoxControl inputBox, float interval)
        {
            // An empty or blank box skips parsing and counts as 0 degrees.
            float angle = 0f;
            string text = inputBox.Text;
            text = text.Trim();
            // Text that does not parse also falls back to 0 rather than keeping a partial value.
            if (!string.IsNullOrEmpty(text) && !float.TryParse(text, NumberStyles.Number, Common.InternationCI, out angle))
            {
                angle = 0f;
            }
            angle += interval;
            // An infinite sum would make the modulo below produce NaN, so it is reset to 0
            // instead.
            if (float.IsInfinity(angle))
            {
                angle = 0f;
            }
            // C# % keeps the sign of the dividend, so -450 becomes -90 and the result lies
            // strictly between -360 and 360. Adding 0f turns a negative zero into positive zero,
            // so the box never shows "-0". Example: box "300" with step 90 gives 390, then 30.
            angle = angle % 360f + 0f;
            while (angle >= 360f)
            {
                angle -= 360f;
            }
            while (angle <= -360f)
            {
                angle += 360f;
            }
            // Writes the normalized value back with the same format and culture that UpdateText
            // uses, so the box matches what a later refresh would show.
            inputBox.Text = angle.ToString(CommonSetting.FloatFormat, Common.InternationCI);
            // Converts to radians; 30 degrees returns about 0.5236.
            return angle * 3.1415927f / 180f;
        }

        private void pxRotate90_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            // Rotation is changed in place, so the previous value is cloned first to give the
            // command a separate old state.
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.X = ExpressTransform(xRotation, 90f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Same steps as pxRotate90_Click, but it subtracts 90 degrees from X.
        /// </summary>
        private void nxRotate90_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.X = ExpressTransform(xRotation, -90f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Adds 90 degrees to Y through the yRotation box.
        /// </summary>
        private void pyRotate90_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.Y = ExpressTransform(yRotation, 90f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Subtracts 90 degrees from Y.
        /// </summary>
        private void nyRotate90_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.Y = ExpressTransform(yRotation, -90f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Adds 90 degrees to Z through the zRotation box.
        /// </summary>
        private void pzRotate90_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.Z = ExpressTransform(zRotation, 90f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Subtracts 90 degrees from Z.
        /// </summary>
        private void nzRotate90_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.Z = ExpressTransform(zRotation, -90f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Sets all three axes to 0 directly instead of going through ExpressTransform, so
        /// UpdateText is needed at the end to show 0 in the boxes.
        /// </summary>
        private void rotateReset_Click(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.X = 0f;
            object3D.Rotation.Y = 0f;
            object3D.Rotation.Z = 0f;
            object3D.Geometry.ComputeVertexNormals(false);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            UpdateText();
        }

        /// <summary>
        /// Commits the typed X value with a step of 0, so the angle is only normalized; a command
        /// is recorded even when the value did not change.
        /// </summary>
        private void xRotation_Leave(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.X = ExpressTransform(xRotation, 0f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void yRotation_Leave(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.Y = ExpressTransform(yRotation, 0f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        private void zRotation_Leave(object sender, EventArgs e)
        {
            if (object3D == null) return;
            Euler oldRotation = object3D.Rotation.Clone();
            object3D.Rotation.Z = ExpressTransform(zRotation, 0f);
            mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
            mainForm.ModelViewer.FlattenSelectedModel();
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Only Return commits; other keys leave the text unparsed until the box loses focus, which
        /// then commits it a second time.
        /// </summary>
        private void xRotation_KeyUp(object sender, KeyEventArgs e)
        {
            if (object3D == null) return;
            if (e.KeyCode == Keys.Return)
            {
                Euler oldRotation = object3D.Rotation.Clone();
                object3D.Rotation.X = ExpressTransform(xRotation, 0f);
                mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
                mainForm.ModelViewer.FlattenSelectedModel();
                object3D.Geometry.ComputeVertexNormals(false);
            }
        }

        private void yRotation_KeyUp(object sender, KeyEventArgs e)
        {
            if (object3D == null) return;
            if (e.KeyCode == Keys.Return)
            {
                Euler oldRotation = object3D.Rotation.Clone();
                object3D.Rotation.Y = ExpressTransform(yRotation, 0f);
                mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
                mainForm.ModelViewer.FlattenSelectedModel();
                object3D.Geometry.ComputeVertexNormals(false);
            }
        }

        private void zRotation_KeyUp(object sender, KeyEventArgs e)
        {
            if (object3D == null) return;
            if (e.KeyCode == Keys.Return)
            {
                Euler oldRotation = object3D.Rotation.Clone();
                object3D.Rotation.Z = ExpressTransform(zRotation, 0f);
                mainForm.commandManager.RotateObjectCommand(object3D, oldRotation, object3D.Rotation);
                mainForm.ModelViewer.FlattenSelectedModel();
                object3D.Geometry.ComputeVertexNormals(false);
            }
        }

        /// <summary>
        /// Moves the panel within its parent's coordinates.
        /// </summary>
        public void Relocate(int x, int y)
        {
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// Refreshes the world matrix first, then converts each radian angle to degrees; π/2 shows
        /// as 90. No wrapping into one turn is applied here.
        /// </summary>
        public void UpdateText()
        {
            if (object3D != null)
            {
                object3D.UpdateMatrixWorld(false);
                Euler rotation = object3D.Rotation;
                xRotation.Text = (rotation.X * 180f / Math.PI).ToString(CommonSetting.FloatFormat, Common.InternationCI);
                yRotation.Text = (rotation.Y * 180f / Math.PI).ToString(CommonSetting.FloatFormat, Common.InternationCI);
                zRotation.Text = (rotation.Z * 180f / Math.PI).ToString(CommonSetting.FloatFormat, Common.InternationCI);
            }
        }

        /// <summary>
        /// Fills the boxes before showing, so stale text from a previous object is not visible.
        /// </summary>
        public void ShowAndUpdate()
        {
            UpdateText();
            this.Show();
        }

        /// <summary>
        /// Replaces any earlier object without detaching it and immediately shows the new object's
        /// angles.
        /// </summary>
        public void Attatch(Object3D obj)
        {
            object3D = obj;
            UpdateText();
        }

        /// <summary>
        /// Leaves the box texts unchanged; they are only overwritten on the next attach or refresh.
        /// </summary>
        public void Detach()
        {
            object3D = null;
        }
    }
}
