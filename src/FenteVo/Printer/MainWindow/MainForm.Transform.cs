using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Controls.NewDesign;
using LanriLix.Core;
using LanriLix.Materials;
using LanriLix.Math;
using LanriLix.Utils;

namespace FenteVo.Printer.MainWindow
{
    using Common = FenteVo.GUI.Commons.Common;

    /// <summary>
    /// Moving, turning and scaling the selected model (panels, gizmo, older boxes), the Edit
    /// actions and their undo history.
    /// </summary>
    public partial class MainForm
    {
        public CommandManager commandManager;
        public PositionControl positionBox;
        public RotateControl rotationBox;
        public ScaleControl scaleBox;
        public AttributesBox attributesBox;
        private ExtruderSelect extruderSelect;

        /// <summary>
        /// Set while the panels are filled from the model, so the boxes' change events do not
        /// write back.
        /// </summary>
        private bool updatingTransformPanels;
        private Object3D gizmoTarget;
        private Vector3 gizmoStartPosition;
        private Euler gizmoStartRotation;
        private Vector3 gizmoStartScale;
        /// <summary>
        /// Set when a release has laid a model on a face; that release's move is recorded with it.
        /// </summary>
        private bool placedByFace;

        public int ModelViewWidth
        {
            get { return this.view_panel.ClientSize.Width; }
        }

        private Object3D SelectedModel
        {
            get
            {
                if (ModelViewer == null || ModelViewer.SelectedModels.Count == 0)
                {
                    return null;
                }
                return ModelViewer.SelectedModels[0];
            }
        }

        /// <summary>
        /// Called from the constructor after InitializeComponent.
        /// </summary>
        private void InitTransformPanels()
        {
            commandManager = new CommandManager(() => ModelViewer.ModelGroup);
            commandManager.ChangedAction = DropSlicedGcode;

            DoubleNumScrollBox[] moveBoxes = { move_panel_boxx, move_panel_boxy, move_panel_boxz };
            DoubleNumScrollBox[] sizeBoxes = { zoom_panel_boxx, zoom_panel_boxy, zoom_panel_boxz };
            TextBoxControl[] factorBoxes = { zoom_panel_textx, zoom_panel_texty, zoom_panel_textz };
            for (int i = 0; i < 3; i++)
            {
                int axis = i;
                moveBoxes[i].ValueChangedCallback = v => SetModelPosition(axis, (float)v);
                sizeBoxes[i].ValueChangedCallback = v => SetModelSize(axis, (float)v);
                factorBoxes[i].ValueChangedCallback = v => SetModelScaleFactor(axis, (float)v);
            }
            zoom_panel_bilicbox.CheckedChanged += (s, e) => UpdateTransformPanels();
            zoom_panel_allcbox.CheckedChanged += (s, e) => UpdateTransformPanels();

            // The older floating editors, kept hidden; they follow the selection like the panels.
            positionBox = new PositionControl(this) { Visible = false };
            rotationBox = new RotateControl(this) { Visible = false };
            scaleBox = new ScaleControl(this) { Visible = false };
            attributesBox = new AttributesBox(this) { Visible = false };
            this.view_panel.Controls.AddRange(new Control[] { positionBox, rotationBox, scaleBox, attributesBox });
        }

        /// <summary>
        /// Called from MainForm_Load once ModelViewer exists.
        /// </summary>
        private void InitTransformEvents()
        {
            ModelViewer.ModelSelectedAction += isDoubleClick =>
            {
                attributesBox.Attatch(SelectedModel);
                ModelViewer.SetTransformMode(CurrentTransformMode());
                UpdateTransformPanels();
            };
            ModelViewer.ModelUnselectedAction += () => attributesBox.Detach();
            ModelViewer.ModelTransformAction += UpdateTransformPanels;
            ModelViewer.TransformControlsMouseDownAction += () =>
            {
                gizmoTarget = SelectedModel;
                if (gizmoTarget != null)
                {
                    gizmoStartPosition = gizmoTarget.Position.Clone();
                    gizmoStartRotation = gizmoTarget.Rotation.Clone();
                    gizmoStartScale = gizmoTarget.Scale.Clone();
                }
            };
            ModelViewer.TransformControlsMouseUpAction += () =>
            {
                // The model dragged, even if the release has just unselected it.
                Object3D obj = gizmoTarget;
                if (obj != null)
                {
                    commandManager.BeginGroup();
                    commandManager.TranslateObjectCommand(obj, gizmoStartPosition, obj.Position);
                    commandManager.RotateObjectCommand(obj, gizmoStartRotation, obj.Rotation);
                    commandManager.ScaleObjectCommand(obj, gizmoStartScale, obj.Scale);
                    commandManager.EndGroup();
                }
                gizmoTarget = null;
                UpdateTransformPanels();
            };
            // A plain drag on the plate; a gizmo drag is recorded at the gizmo's mouse up instead.
            ModelViewer.ModelMoveMouseUpAction += (obj, initPosition) =>
            {
                if (gizmoTarget == null && !placedByFace && obj != null && initPosition != null)
                {
                    commandManager.TranslateObjectCommand(obj, initPosition, obj.Position);
                    UpdateTransformPanels();
                }
                placedByFace = false;
            };
            this.KeyPreview = true;
            this.KeyDown += TransformKeyDown;
            ModelViewer.AfterModelPositionByFaceAction += (obj, initPosition, initRotation) =>
            {
                placedByFace = true;
                commandManager.BeginGroup();
                commandManager.TranslateObjectCommand(obj, initPosition, obj.Position);
                commandManager.RotateObjectCommand(obj, initRotation, obj.Rotation);
                commandManager.EndGroup();
                UpdateTransformPanels();
            };
        }

        /// <summary>
        /// Keys in the view: Delete (which the view carries out itself) is recorded first; Ctrl+Z
        /// and Ctrl+Y undo and redo.
        /// </summary>
        private void TransformKeyDown(object sender, KeyEventArgs e)
        {
            if (ModelViewer == null || !ModelViewer.ContainsFocus || !ModelViewer.IsModelView)
            {
                return;
            }
            if (e.KeyData == Keys.Delete && ModelViewer.SelectedModels.Count > 0)
            {
                commandManager.BeginGroup();
                foreach (Object3D obj in ModelViewer.SelectedModels)
                {
                    commandManager.RemoveObjectCommand(obj);
                }
                commandManager.EndGroup();
            }
            else if (e.KeyData == (Keys.Control | Keys.Z))
            {
                ts_undo_Click(sender, e);
            }
            else if (e.KeyData == (Keys.Control | Keys.Y))
            {
                ts_restore_Click(sender, e);
            }
        }

        public void SwitchExtruderSelector(bool show)
        {
            if (extruderSelect == null)
            {
                if (!show)
                {
                    return;
                }
                extruderSelect = new ExtruderSelect();
                this.view_panel.Controls.Add(extruderSelect);
                extruderSelect.Relocate(this.transformBar.Right, this.transformBar.Top);
                extruderSelect.BringToFront();
            }
            extruderSelect.Visible = show;
        }

        #region Transform panels

        private string CurrentTransformMode()
        {
            if (move_panel.Visible) return "translate";
            if (rotate_panel.Visible) return "rotate";
            if (zoom_panel.Visible) return "scale";
            return null;
        }

        /// <summary>
        /// Shows one panel (or none when it was already open) and sets the gizmo to match.
        /// </summary>
        private void ToggleTransformPanel(Control panel)
        {
            bool show = !panel.Visible;
            move_panel.Visible = show && panel == move_panel;
            rotate_panel.Visible = show && panel == rotate_panel;
            zoom_panel.Visible = show && panel == zoom_panel;
            if (show)
            {
                panel.BringToFront();
            }
            ModelViewer?.SetTransformMode(CurrentTransformMode());
            UpdateTransformPanels();
            ModelViewer?.Render();
        }

        /// <summary>
        /// A tool button hidden with its bar (e.g. in the toolpath view) closes its panel.
        /// </summary>
        private void CloseTransformPanel(Control button, Control panel)
        {
            if (!button.Visible && panel.Visible)
            {
                panel.Visible = false;
                ModelViewer?.SetTransformMode(CurrentTransformMode());
            }
        }

        private void move_btn_Click(object sender, EventArgs e)
        {
            ToggleTransformPanel(move_panel);
        }

        private void rotate_btn_Click(object sender, EventArgs e)
        {
            ToggleTransformPanel(rotate_panel);
        }

        private void zoom_btn_Click(object sender, EventArgs e)
        {
            ToggleTransformPanel(zoom_panel);
        }

        private void move_btn_VisibleChanged(object sender, EventArgs e)
        {
            CloseTransformPanel(move_btn, move_panel);
        }

        private void rotate_btn_VisibleChanged(object sender, EventArgs e)
        {
            CloseTransformPanel(rotate_btn, rotate_panel);
        }

        private void zoom_btn_VisibleChanged(object sender, EventArgs e)
        {
            CloseTransformPanel(zoom_btn, zoom_panel);
        }

        /// <summary>
        /// Fills the panels (and the older boxes) from the selected model.
        /// </summary>
        private void UpdateTransformPanels()
        {
            Object3D obj = SelectedModel;
            if (obj == null || updatingTransformPanels)
            {
                return;
            }
            updatingTransformPanels = true;
            try
            {
                Vector3 size = ModelEdit.ModelSize(obj);
                DoubleNumScrollBox[] moveBoxes = { move_panel_boxx, move_panel_boxy, move_panel_boxz };
                DoubleNumScrollBox[] sizeBoxes = { zoom_panel_boxx, zoom_panel_boxy, zoom_panel_boxz };
                TextBoxControl[] factorBoxes = { zoom_panel_textx, zoom_panel_texty, zoom_panel_textz };
                AngleNumScrollBox[] angleBoxes = { rotate_panel_boxX, rotate_panel_boxY, rotate_panel_boxZ };
                float[] angles = { obj.Rotation.X, obj.Rotation.Y, obj.Rotation.Z };
                // Only values that differ are written: each write raises the boxes' change events.
                for (int i = 0; i < 3; i++)
                {
                    double position = Math.Round(ModelEdit.Axis(obj.Position, i), 2);
                    if (Math.Abs(moveBoxes[i].Value - position) > 0.001)
                    {
                        moveBoxes[i].StartValue = position;
                    }
                    double length = Math.Round(ModelEdit.Axis(size, i), 2);
                    if (Math.Abs(sizeBoxes[i].Value - length) > 0.001)
                    {
                        sizeBoxes[i].StartValue = length;
                    }
                    string factor = ModelEdit.Axis(obj.Scale, i).ToString(CommonSetting.FloatFormat, Common.InternationCI);
                    if (factorBoxes[i].Text != factor)
                    {
                        factorBoxes[i].Text = factor;
                    }
                    double angle = ModelEdit.ToDegrees(angles[i]);
                    if (Math.Abs(angleBoxes[i].Value % 360.0 - angle) > 0.001)
                    {
                        angleBoxes[i].StartValue = angle;
                    }
                }
                attributesBox.UpdateText();
            }
            finally
            {
                updatingTransformPanels = false;
            }
        }

        /// <summary>
        /// The models an edit of the zoom panel applies to.
        /// </summary>
        private List<Object3D> ScaleTargets()
        {
            if (zoom_panel_allcbox.Checked)
            {
                return new List<Object3D>(ModelViewer.ModelGroup.Children);
            }
            List<Object3D> list = new List<Object3D>();
            if (SelectedModel != null)
            {
                list.Add(SelectedModel);
            }
            return list;
        }

        private Dictionary<Object3D, Vector3> SnapshotPositions()
        {
            return ModelEdit.SnapshotPositions(ModelViewer.ModelGroup);
        }

        private void RecordChangesSince(Dictionary<Object3D, Vector3> positions)
        {
            ModelEdit.RecordChangesSince(commandManager, ModelViewer.ModelGroup, positions);
        }

        /// <summary>
        /// Runs an edit of the view and records the models it moved or added as one undo step.
        /// </summary>
        private void RecordViewEdit(Action edit)
        {
            Dictionary<Object3D, Vector3> positions = SnapshotPositions();
            edit();
            commandManager.BeginGroup();
            RecordChangesSince(positions);
            commandManager.EndGroup();
            AfterModelEdit();
        }

        /// <summary>
        /// With auto Z on, models dropped below or lifted above the plate go back onto it.
        /// </summary>
        private void DropToPlate(IEnumerable<Object3D> models)
        {
            if (ModelViewer.IsAutoPositionZ)
            {
                ModelEdit.DropToPlate(models);
                // Also refreshes the wall warnings.
                ModelViewer.FlattenSelectedModel();
            }
        }

        private void AfterModelEdit()
        {
            UpdateTransformPanels();
            ModelViewer.Render();
        }

        /// <summary>
        /// Runs an edit asked for by a panel box; change events the edit raises in the boxes are
        /// ignored, and the panels are refreshed afterwards when edit returns true.
        /// </summary>
        private void ApplyPanelEdit(Func<Object3D, bool> edit)
        {
            Object3D obj = SelectedModel;
            if (updatingTransformPanels || obj == null)
            {
                return;
            }
            bool refresh;
            updatingTransformPanels = true;
            try
            {
                refresh = edit(obj);
            }
            finally
            {
                updatingTransformPanels = false;
            }
            if (refresh)
            {
                AfterModelEdit();
            }
        }

        /// <summary>
        /// Move panel: sets one coordinate of the selected model.
        /// </summary>
        private void SetModelPosition(int axis, float value)
        {
            ApplyPanelEdit(obj => ModelEdit.SetPosition(commandManager, obj, axis, value));
        }

        /// <summary>
        /// Rotate panel: sets one angle (degrees) of the selected model.
        /// </summary>
        private void SetModelAngle(int axis, double degrees)
        {
            ApplyPanelEdit(obj =>
            {
                Dictionary<Object3D, Vector3> positions = SnapshotPositions();
                commandManager.BeginGroup();
                bool changed = ModelEdit.SetAngle(commandManager, obj, axis, degrees);
                if (changed)
                {
                    DropToPlate(new[] { obj });
                    RecordChangesSince(positions);
                }
                commandManager.EndGroup();
                return changed;
            });
        }

        private void rotate_panel_boxX_ValueChanged(object sender, EventArgs e)
        {
            SetModelAngle(0, rotate_panel_boxX.Value);
        }

        private void rotate_panel_boxY_ValueChanged(object sender, EventArgs e)
        {
            SetModelAngle(1, rotate_panel_boxY.Value);
        }

        private void rotate_panel_boxZ_ValueChanged(object sender, EventArgs e)
        {
            SetModelAngle(2, rotate_panel_boxZ.Value);
        }

        // Turning by 90° goes through the box, whose change sets the angle.
        private void rotate_panel_btnX_Click(object sender, EventArgs e)
        {
            rotate_panel_boxX.trun90();
        }

        private void rotate_panel_btnY_Click(object sender, EventArgs e)
        {
            rotate_panel_boxY.trun90();
        }

        private void rotate_panel_btnZ_Click(object sender, EventArgs e)
        {
            rotate_panel_boxZ.trun90();
        }

        private void rotate_panel_btnset_Click(object sender, EventArgs e)
        {
            Object3D obj = SelectedModel;
            if (obj == null)
            {
                return;
            }
            Dictionary<Object3D, Vector3> positions = SnapshotPositions();
            commandManager.BeginGroup();
            ModelEdit.SetRotation(commandManager, obj, new Euler(0, 0, 0, obj.Rotation.Order));
            DropToPlate(new[] { obj });
            RecordChangesSince(positions);
            commandManager.EndGroup();
            AfterModelEdit();
        }

        private void move_panel_btncenter_Click(object sender, EventArgs e)
        {
            RecordViewEdit(ModelViewer.CenterSelectedModel);
        }

        private void move_panel_btnbottom_Click(object sender, EventArgs e)
        {
            RecordViewEdit(ModelViewer.FlattenSelectedModel);
        }

        /// <summary>
        /// Back to the plate centre, standing on the plate.
        /// </summary>
        private void move_panel_btnset_Click(object sender, EventArgs e)
        {
            RecordViewEdit(() =>
            {
                ModelViewer.CenterSelectedModel();
                ModelViewer.FlattenSelectedModel();
            });
        }

        /// <summary>
        /// Multiplies the scale of the targets by ratio on one axis, or on all three when
        /// proportions are kept, then drops them onto the plate (auto Z).
        /// </summary>
        private void ScaleModels(List<Object3D> models, int axis, float ratio)
        {
            if (models.Count == 0 || ratio <= 0 || Math.Abs(ratio - 1) < 1e-6f)
            {
                return;
            }
            Dictionary<Object3D, Vector3> positions = SnapshotPositions();
            commandManager.BeginGroup();
            ModelEdit.ScaleModels(commandManager, models, axis, ratio, zoom_panel_bilicbox.Checked);
            DropToPlate(models);
            RecordChangesSince(positions);
            commandManager.EndGroup();
        }

        /// <summary>
        /// Zoom panel size box: the selected model's size (mm) on one axis.
        /// </summary>
        private void SetModelSize(int axis, float size)
        {
            ApplyPanelEdit(obj =>
            {
                float current = ModelEdit.Axis(ModelEdit.ModelSize(obj), axis);
                if (size > 0 && current > 0 && Math.Abs(current - size) >= 0.005f)
                {
                    ScaleModels(ScaleTargets(), axis, size / current);
                }
                // Also puts back a value that was refused.
                return true;
            });
        }

        /// <summary>
        /// Zoom panel factor box: the selected model's scale factor on one axis.
        /// </summary>
        private void SetModelScaleFactor(int axis, float factor)
        {
            ApplyPanelEdit(obj =>
            {
                float current = ModelEdit.Axis(obj.Scale, axis);
                if (factor > 0 && Math.Abs(current - factor) >= 0.0005f)
                {
                    ScaleModels(ScaleTargets(), axis, factor / current);
                }
                return true;
            });
        }

        /// <summary>
        /// The largest uniform scale of the selected model that fits the printer's volume; the
        /// model is then centred on the plate.
        /// </summary>
        private void zoom_panel_maxsizebtn_Click(object sender, EventArgs e)
        {
            Object3D obj = SelectedModel;
            if (obj == null || printerParameter == null)
            {
                return;
            }
            float ratio = ModelEdit.FitRatio(obj, printerParameter.PrintAreaLength,
                printerParameter.PrintAreaWidth, printerParameter.PrintAreaHeight);
            Dictionary<Object3D, Vector3> positions = SnapshotPositions();
            Vector3 oldScale = obj.Scale.Clone();
            obj.Scale.MultiplyScalar(ratio);
            obj.UpdateMatrixWorld(false);
            commandManager.BeginGroup();
            commandManager.ScaleObjectCommand(obj, oldScale, obj.Scale);
            ModelViewer.CenterSelectedModel();
            ModelViewer.FlattenSelectedModel();
            RecordChangesSince(positions);
            commandManager.EndGroup();
            AfterModelEdit();
        }

        private void zoom_panel_resetbtn_Click(object sender, EventArgs e)
        {
            List<Object3D> models = ScaleTargets();
            Dictionary<Object3D, Vector3> positions = SnapshotPositions();
            commandManager.BeginGroup();
            foreach (Object3D obj in models)
            {
                Vector3 old = obj.Scale.Clone();
                obj.Scale.Set(1, 1, 1);
                obj.UpdateMatrixWorld(false);
                commandManager.ScaleObjectCommand(obj, old, obj.Scale);
            }
            DropToPlate(models);
            RecordChangesSince(positions);
            commandManager.EndGroup();
            AfterModelEdit();
        }

        #endregion

        #region Edit

        /// <summary>
        /// After undo or redo: a model taken out of the plate loses the selection, restored
        /// models lose the selection highlight they were removed with.
        /// </summary>
        private void AfterHistoryStep()
        {
            Object3D obj = SelectedModel;
            if (obj != null && obj.Parent != ModelViewer.ModelGroup)
            {
                ModelViewer.UnSelectedModel();
            }
            foreach (Object3D model in ModelViewer.ModelGroup.Children)
            {
                MeshLambertMaterial material = model.Material as MeshLambertMaterial;
                if (material != null && !ModelViewer.SelectedModels.Contains(model))
                {
                    material.Emissive = ModelViewer.NormalEmissiveColor;
                }
            }
            AfterModelEdit();
        }

        private void ts_undo_Click(object sender, EventArgs e)
        {
            if (commandManager.Undo())
            {
                AfterHistoryStep();
            }
        }

        private void ts_restore_Click(object sender, EventArgs e)
        {
            if (commandManager.Redo())
            {
                AfterHistoryStep();
            }
        }

        private void delete_model_button_Click(object sender, EventArgs e)
        {
            if (ModelViewer.SelectedModels.Count == 0)
            {
                return;
            }
            commandManager.BeginGroup();
            foreach (Object3D obj in ModelViewer.SelectedModels)
            {
                commandManager.RemoveObjectCommand(obj);
            }
            commandManager.EndGroup();
            ModelViewer.DeleteSelectedModel();
        }

        /// <summary>
        /// Adds count copies of the selected models as one undo step (the layout may move the
        /// others too).
        /// </summary>
        public void CopySelectedModels(uint count)
        {
            if (ModelViewer.SelectedModels.Count == 0 || count == 0)
            {
                return;
            }
            RecordViewEdit(() => ModelViewer.CopySelectedModel(count));
        }

        /// <summary>
        /// Paste: one copy of the selected models.
        /// </summary>
        private void copy_model(object sender, EventArgs e)
        {
            CopySelectedModels(1);
        }

        private void copy_model_button_Click(object sender, EventArgs e)
        {
            if (ModelViewer.SelectedModels.Count == 0)
            {
                return;
            }
            using (CopySetting copySetting = new CopySetting(this))
            {
                copySetting.ShowDialog(this);
            }
        }

        private void optimize_layout_button_Click(object sender, EventArgs e)
        {
            RecordViewEdit(ModelViewer.AutoPosition);
        }

        #endregion
    }
}
