/*
 * Hosts a 3D editing view for laying out models inside a rectangular print area and for showing
 * G-code groups in place of the models. quasaTia_Load builds the renderer, the camera, the scene
 * and a fixed set of helper objects, and records each helper's child index. SwitchView keeps those
 * helpers and swaps everything after initModelCout for exactly one content group. Mouse handlers
 * raycast from the camera to hover, select, drag across an invisible reference plane, or snap a
 * clicked face onto the plate. Adding or copying a model either re-runs rectangle packing or
 * places it beside the current layout, and every layout change refreshes the warning walls. Most
 * public members need quasaTia_Load to have run first, because scene, camera and transformControls
 * stay null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using LanriLix;
using LanriLix.Cameras;
using LanriLix.Core;
using LanriLix.Math;
using LanriLix.Renderers;
using LanriLix.Scenes;
using LanriLix.Objects;
using LanriLix.Materials;
using LanriLix.Textures;
using LanriLix.Extend.Controls;
using LanriLix.Loaders;
using LanriLix.Utils;
using LanriLix.Lights;
using LanriLix.Geometries;
using LanriLix.Extend;
using LanriLix.Extend.Loaders;
using System.Drawing;
using System.Drawing.Imaging;
using SelsaRen.Optimizer;
#pragma warning disable 169, 162

namespace SelsaRen
{
    public partial class SelsaRen : UserControl
    {
        /// <summary>
        /// Only sets defaults and the selection lists here. Renderer, camera, scene and helpers are
        /// built later in quasaTia_Load. A null printerData is replaced by a default
        /// PrinterParameter, so printerPamater is never null afterwards.
        /// </summary>
        public SelsaRen(PrinterParameter printerData = null)
        {
            // -1 marks that the helper has not been added yet. quasaTia_Load overwrites all four
            // indices. Any method that indexes scene.Children with them (screenshots,
            // UpdateWorkPlane, UpdateBoundingWallVisibility) must run after Load, or the index is
            // out of range.
            workPlaneIndex = -1;
            frameIndex = -1;
            boundingWallIndex = -1;
            referencePlaneIndex = -1;
            // Used as the renderer clear color in Load and SaveScreenshotForSlicer, and passed to
            // the quasaTia screenshot calls.
            backgroundColor = Color.FromArgb(16250871);
            selectedObjectList = new List<Object3D>();
            preSelectObjectList = new List<Object3D>();
            printerPamater = printerData;
            if (printerPamater == null)
            {
                printerPamater = new PrinterParameter();
            }
            ModelSelectedAction = null;
            ModelUnselectedAction = null;
            // Creates quasaTia and wires its Load, Paint, mouse, resize and key handlers. The
            // scene itself is only created when quasaTia raises Load.
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Holds the editable model meshes made by ModelInitialize and CopySelectedModel. Created
        /// in Load and replaced by CollectionGarbage. It joins the scene only through
        /// SwitchView(true).
        /// </summary>
        public Group ModelGroup { get; set; }

        /// <summary>
        /// Created in Load. SwitchView adds it when leaving model view without the one-layer flag.
        /// </summary>
        public Group GcodeGroup { get; set; }

        /// <summary>
        /// Not created in Load. The caller assigns it before SwitchView(false, true), which adds
        /// whatever this property holds.
        /// </summary>
        public Group OneLayerGcodeGroup { get; set; }

        /// <summary>
        /// When false, transformControls are hidden, and the mouse-move, mouse-up and key handlers
        /// skip selection, dragging and snapping.
        /// </summary>
        public bool IsModelView { get; set; }

        public bool IsOneLayerView { get; set; }

        /// <summary>
        /// Load sets this to true. While true and not snapping, mouse move drags the selected model
        /// instead of raycasting for hover highlights.
        /// </summary>
        public bool NoHover { get; set; }

        /// <summary>
        /// When true, ModelInitialize drops a new mesh so its lowest point sits at z=0, and a gizmo
        /// rotate or scale is followed by FlattenSelectedModel.
        /// </summary>
        public bool IsAutoPositionZ { get; set; }

        public bool IsAutoPositionXY { get; set; }

        /// <summary>
        /// Base color given to each new model material in ModelInitialize.
        /// </summary>
        public Color DefaultModelColor { get; set; }

        /// <summary>
        /// The emissive pair below marks state: NormalEmissiveColor is the resting value, and
        /// SelectedEmissiveColor is set on the hovered or selected mesh.
        /// </summary>
        public Color NormalEmissiveColor { get; set; }

        public Color SelectedEmissiveColor { get; set; }

        /// <summary>
        /// One-shot face-snap mode. Mouse move previews the hovered triangle with snapedPlane, and
        /// the next click rotates the model so that face lies on the plate. quasaTia_MouseUp sets
        /// this back to false after a snap.
        /// </summary>
        public bool IsSnapTriangle { get; set; }
        #endregion

        #region Events

        /// <summary>
        /// Invoked after each frame that rendered without an exception.
        /// </summary>
        public Action RenderAction { get; set; }

        /// <summary>
        /// Receives isDoubleClick as it stands when selection changes. quasaTia_MouseDoubleClick
        /// sets that flag, and the end of every model-view mouse up clears it.
        /// </summary>
        public Action<bool> ModelSelectedAction { get; set; }

        public Action ModelUnselectedAction { get; set; }

        /// <summary>
        /// Receives the snapped model plus its position and rotation from before
        /// positionModelByNormal ran.
        /// </summary>
        public Action<Object3D, Vector3, Euler> AfterModelPositionByFaceAction { get; set; }

        /// <summary>
        /// Fired while the gizmo drags, on each mouse-drag step, and when the snap preview moves.
        /// </summary>
        public Action ModelTransformAction { get; set; }

        /// <summary>
        /// Fired when the rectangle packer cannot fit another model in the print area.
        /// </summary>
        public Action TooManyModelAction { get; set; }

        /// <summary>
        /// Forwarded from the gizmo's mouse down and mouse up, after camera orbit has been disabled
        /// or re-enabled.
        /// </summary>
        public Action TransformControlsMouseDownAction { get; set; }

        public Action TransformControlsMouseUpAction { get; set; }

        /// <summary>
        /// Fired on every model-view mouse up, click or drag. The object may be null, and the
        /// position is whatever was captured at the last mouse down that hit a model on the
        /// reference plane.
        /// </summary>
        public Action<Object3D, Vector3> ModelMoveMouseUpAction { get; set; }
        #endregion

        #region Functions

        /// <summary>
        /// Returns the live field, not a copy. setSelectedObject keeps it at zero or one entries.
        /// </summary>
        public List<Object3D> SelectedModels
        {
            get
            {
                return selectedObjectList;
            }
        }

        /// <summary>
        /// Clears the selection first so neither the highlight nor the gizmo appears in the image.
        /// It then renders and forces a synchronous repaint before quasaTia saves the frame.
        /// </summary>
        public void SaveScreenshot(string fileName)
        {
            this.setSelectedObject(null);
            Render();

            // Invalidate, Update and Refresh push a paint through right away, and quasaTia_Paint
            // calls Render again.
            this.quasaTia.Invalidate();
            this.quasaTia.Update();
            this.quasaTia.Refresh();

            this.quasaTia.SaveScreenshot(fileName);
        }

        /// <summary>
        /// Hides the frame, reference plane and workplane and switches to model view. It moves the
        /// camera to a framing pose, captures the image, then restores visibility and camera pose.
        /// The view mode is left as model view afterwards.
        /// </summary>
        public void SaveScreenshotForSlicer(string fileName)
        {
            // printerType 1 selects a straight-on view down +Y and the ScreenshotPanowin capture.
            // Any other type frames the model's bounding box and uses SaveScreenshotMKS.
            int printerType = this.printerPamater.PrinterType;
            this.scene.Children[this.frameIndex].Visible = false;
            this.scene.Children[this.referencePlaneIndex].Visible = false;
            this.scene.Children[this.workPlaneIndex].Visible = false;

            SwitchView(true);

            Vector3 srcPos = this.camera.Position.Clone();
            Euler srcEuler = this.camera.Rotation.Clone();
            // This local shadows the field and holds the same color.
            Color backgroundColor = this.backgroundColor;

            if (printerType == 1)
            {
                // Keeps the current camera distance but moves the camera onto the -Y axis at
                // height 0. For example, a camera at (0, -300, 400) is 500 away and moves to (0,
                // -500, 0).
                this.camera.Position = new Vector3(0, -srcPos.Length, 0);
            }
            else
            {
                Box3 box3 = new Box3();
                box3.ExpandByObject(this.ModelGroup);
                float modelLength = Math.Max(box3.Max.Z - box3.Min.Z, box3.Max.X - box3.Min.X);
                // The 2.0 factors cancel, so alpha is 1.5 × modelLength / tan(fov/2). Fov is in
                // degrees, hence PI/360 for the half-angle. With fov 60 and modelLength 100, alpha
                // ≈ 1.5 × 100 / 0.577 ≈ 260, and the camera sits at about (centerX − 65, −260,
                // centerZ + 65).
                float alpha = modelLength * 2.0f / ((float)(2.0 * Math.Tan(this.camera.Fov * Math.PI / 360))) * 1.5f;
                this.camera.Position = new Vector3(-alpha / 4 + (box3.Max.X + box3.Min.X) / 2,
                    -alpha, alpha / 4 + (box3.Max.Z + box3.Min.Z) / 2);
            }
            // Aims at the world origin, not at the model's box center.
            this.camera.LookAt(new Vector3(0, 0, 0));

            this.setSelectedObject(null);
            // Re-applies the clear color so the capture uses the field value.
            this.renderer.SetClearColor(this.backgroundColor, 255);
            Render();

            this.quasaTia.Invalidate();
            this.quasaTia.Update();
            this.quasaTia.Refresh();

            if (printerType == 1)
            {
                this.quasaTia.ScreenshotPanowin(backgroundColor, fileName);
            }
            else
            {
                this.quasaTia.SaveScreenshotMKS(backgroundColor, fileName);
            }

            // Restores the helpers and copies the saved position and rotation back into the
            // camera's own vectors.
            this.scene.Children[this.frameIndex].Visible = true;
            this.scene.Children[this.referencePlaneIndex].Visible = true;
            this.scene.Children[this.workPlaneIndex].Visible = true;
            this.camera.Position.Copy(srcPos);
            this.camera.Rotation.Copy(srcEuler);
            Render();
        }

        /// <summary>
        /// Captures a straight-on view down +Y as base64. It hides the same helpers as
        /// SaveScreenshotForSlicer and clears the selection. It also switches to model view and
        /// leaves the view there.
        /// </summary>
        public string Screenshot2Base64()
        {
            SwitchView(true);

            Vector3 srcPos = this.camera.Position.Clone();

            // Preserves distance: a camera at (0, −294, 195) has length ≈ 352.8 and moves to (0,
            // −352.8, 0).
            this.camera.Position = new Vector3(0, -srcPos.Length, 0);
            this.camera.LookAt(new Vector3(0, 0, 0));

            this.setSelectedObject(null);
            this.scene.Children[this.referencePlaneIndex].Visible = false;
            this.scene.Children[this.workPlaneIndex].Visible = false;
            this.scene.Children[this.frameIndex].Visible = false;

            Render();

            this.quasaTia.Invalidate();
            this.quasaTia.Update();
            this.quasaTia.Refresh();

            string base64 = this.quasaTia.Screenshot2Base64(this.backgroundColor);

            this.scene.Children[this.referencePlaneIndex].Visible = true;
            this.scene.Children[this.workPlaneIndex].Visible = true;
            this.scene.Children[this.frameIndex].Visible = true;

            // Only the position is restored. The camera is then re-aimed at the origin rather than
            // given back its saved rotation.
            this.camera.Position.Copy(srcPos);
            this.camera.LookAt(new Vector3(0, 0, 0));

            return base64;
        }

        /// <summary>
        /// Toggles between model view and the full G-code group. The one-layer flag resets to
        /// false.
        /// </summary>
        public void SwitchView()
        {
            SwitchView(!this.IsModelView);
        }

        /// <summary>
        /// Rebuilds the scene's content section. Children at indices initModelCout and above are
        /// removed, and one group is added. The helpers below initModelCout, whose indices are
        /// stored in fields, are never touched here.
        /// </summary>
        public void SwitchView(bool bModelView, bool bOneLayer = false)
        {
            IsModelView = bModelView;
            IsOneLayerView = bOneLayer;

            // Walks backwards so each removal doesn't shift children that have not yet been
            // visited.
            for (int i = this.scene.Children.Count - 1; i >= this.initModelCout; i--)
            {
                this.scene.Remove(this.scene.Children[i]);
            }

            // The gizmo is shown only with the model group. Hiding it otherwise keeps it from
            // appearing over G-code.
            if (IsModelView)
            {
                this.transformControls.Visible = true;
                this.scene.Add(this.ModelGroup);
            }
            else
            {
                this.transformControls.Visible = false;
                if (IsOneLayerView)
                {
                    this.scene.Add(this.OneLayerGcodeGroup);
                }
                else
                {
                    this.scene.Add(this.GcodeGroup);
                }
            }

            this.Render();
        }

        /// <summary>
        /// Recenters the geometry on its own origin and wraps it in a Lambert material. The mesh is
        /// put back at the original center, optionally dropped to z=0, and then either the whole
        /// group is re-packed or the mesh is placed beside the current layout. Requires Load to
        /// have created ModelGroup.
        /// </summary>
        public void ModelInitialize(BufferGeometry model)
        {
            // bottomZ is read from the box before the recentering translation. Only box3's extents
            // are used later, and a translation does not change them.
            Vector3 center = model.Center();
            Box3 box3 = model.BoundingBox;
            float bottomZ = box3.Min.Z;

            // Translating by −center moves the vertices around the origin, so the mesh position
            // alone carries placement. For example, a z range of 10..50 (center 30) becomes
            // −20..20.
            model.ApplyMatrix(new Matrix4().SetPosition(center.Clone().Negate()));
            model.ComputeBoundingBox();

            MeshLambertMaterial material = new MeshLambertMaterial();
            material.Side = EvdeRix.DoubleSide;
            material.Color = this.DefaultModelColor;
            material.Emissive = this.NormalEmissiveColor;

            model.Name = "Model_" + (this.ModelGroup.Children.Count + 1).ToString();
            model.ComputeVertexNormals(false);
            Mesh mesh = new Mesh(model, material);
            // Restores the original placement through the mesh position. In the example, position
            // z is 30.
            mesh.Position.Copy(center);
            if (IsAutoPositionZ)
            {
                // Lifts by −bottomZ so the lowest point lands on z=0. In the example, z becomes 30
                // − 10 = 20, and the mesh spans 0..40.
                mesh.Position.Add(new Vector3(0, 0, -bottomZ), null);
            }
            mesh.UpdateMatrixWorld(false);
            mesh.Name = "Left";

            // Checked before the new mesh joins the group. It reports whether the current models
            // already sit where the packer would put them. Along the way it also moves every
            // existing model so its lowest point is at z=0. An empty group counts as
            // auto-positioned.
            bool bAutoPos = IsAutoPosition();
            Box3 preBox3 = Object3DHelper.CalculateWorldBoundingBox(this.ModelGroup);

            this.ModelGroup.Add(mesh);

            // An untouched packed layout is re-packed with the new model included. A layout the
            // user has moved by hand is kept, and the new mesh goes to its right.
            if (bAutoPos)
            {
                AutoPositionProcess();
            }
            else
            {
                // Places the mesh to the right of the existing models' world box, near its minimum
                // Y. Example: preBox3 max X 40 and min Y −30, a 20×10 model, spacing 5 → X = 40 +
                // 10 + 5 = 55 and Y = −30 + 5 + 5 = −20.
                int spacing = this.printerPamater.Spacing;
                mesh.Position.X = preBox3.Max.X + (box3.Max.X - box3.Min.X) / 2 + spacing;
                mesh.Position.Y = preBox3.Min.Y + (box3.Max.Y - box3.Min.Y) / 2 + spacing;
            }

            UpdateBoundingWallVisibility();
            this.SwitchView(true);
        }

        /// <summary>
        /// Removes, disposes and replaces each existing content group with an empty one, then
        /// forces a garbage collection.
        /// </summary>
        public void CollectionGarbage()
        {
            if (this.ModelGroup != null)
            {
                this.scene.Remove(this.ModelGroup);
                this.ModelGroup.Dispose();
                this.ModelGroup = new Group();
            }
            if (this.GcodeGroup != null)
            {
                this.scene.Remove(this.GcodeGroup);
                this.GcodeGroup.Dispose();
                this.GcodeGroup = new Group();
            }
            if (this.OneLayerGcodeGroup != null)
            {
                this.scene.Remove(this.OneLayerGcodeGroup);
                this.OneLayerGcodeGroup.Dispose();
                this.OneLayerGcodeGroup = new Group();
            }

            // Clear removes every remaining child as well, including the camera and the helpers
            // whose stored indices other methods rely on.
            this.scene.Clear();

            GC.Collect();
        }

        /// <summary>
        /// Unlike CollectionGarbage, this keeps the models and helpers. Only the two G-code groups
        /// are disposed and replaced with empty groups, which a later SwitchView(false) will show.
        /// </summary>
        public void ClearGcodeModels()
        {
            if (this.GcodeGroup != null)
            {
                this.scene.Remove(this.GcodeGroup);
                this.GcodeGroup.Dispose();
                this.GcodeGroup = new Group();
            }
            if (this.OneLayerGcodeGroup != null)
            {
                this.scene.Remove(this.OneLayerGcodeGroup);
                this.OneLayerGcodeGroup.Dispose();
                this.OneLayerGcodeGroup = new Group();
            }

            // Refreshes the walls, which depend only on ModelGroup.
            this.UpdateBoundingWallVisibility();
            GC.Collect();
        }

        /// <summary>
        /// Moves each selected model to X=0, Y=0 and keeps its height. No render here; the Idle
        /// loop draws the change.
        /// </summary>
        public void CenterSelectedModel()
        {
            foreach (Object3D obj in this.selectedObjectList)
            {
                obj.Position.X = 0;
                obj.Position.Y = 0;

                obj.UpdateMatrixWorld(false);
            }

            UpdateBoundingWallVisibility();
        }

        /// <summary>
        /// Drops each selected model so its world-space lowest point sits on z=0.
        /// </summary>
        public void FlattenSelectedModel()
        {
            foreach (Object3D obj in this.selectedObjectList)
            {
                Box3 box3 = Object3DHelper.CalculateWorldBoundingBox(obj);
                // Example: a min Z of −3.2 raises the model by 3.2, and a min Z of 4 lowers it by
                // 4.
                obj.Position.Z -= box3.Min.Z;

                obj.UpdateMatrixWorld(false);
            }

            this.UpdateBoundingWallVisibility();
        }

        /// <summary>
        /// Removes the selected meshes from ModelGroup and clears the selection, then rebuilds the
        /// scene section and fires ModelUnselectedAction.
        /// </summary>
        public void DeleteSelectedModel()
        {
            // Detaches the gizmo first so it doesn't stay bound to a mesh that has left the group.
            this.transformControls.Detach();
            for (int i = 0; i < this.selectedObjectList.Count; i++)
            {
                this.ModelGroup.Remove(this.selectedObjectList[i]);
            }
            this.selectedObjectList.Clear();

            // Re-adds the current content group and renders, keeping the current view mode.
            SwitchView(this.IsModelView);

            this.ModelUnselectedAction?.Invoke();

            UpdateBoundingWallVisibility();
            Render();
        }

        public void UnSelectedModel()
        {
            this.setSelectedObject(null);
            this.Render();
        }

        /// <summary>
        /// Forces a fresh packed layout regardless of whether the current layout was placed by
        /// hand.
        /// </summary>
        public void AutoPosition()
        {
            AutoPositionProcess();

            UpdateBoundingWallVisibility();
        }

        /// <summary>
        /// Adds count clones of each selected model. IsAutoPosition is evaluated again before every
        /// copy, against the group as it stands, so packed layouts stay packed. A count of 0 adds
        /// nothing but still refreshes the walls and renders.
        /// </summary>
        public void CopySelectedModel(uint count)
        {
            foreach (Object3D obj in this.selectedObjectList)
            {
                for (uint i = 0; i < count; ++i)
                {
                    // The source is the selected, highlighted mesh, so the next line resets the
                    // clone's emissive to the resting value.
                    Mesh mesh = (Mesh)obj.Clone();
                    ((MeshLambertMaterial)mesh.Material).Emissive = this.NormalEmissiveColor;
                    bool bAutoPos = IsAutoPosition();
                    Box3 preBox3 = Object3DHelper.CalculateWorldBoundingBox(this.ModelGroup);

                    this.ModelGroup.Add(mesh);

                    if (bAutoPos)
                    {
                        AutoPositionProcess();
                    }
                    else
                    {
                        // Same side-by-side rule as ModelInitialize, measured from the clone's own
                        // world box.
                        Box3 box3 = Object3DHelper.CalculateWorldBoundingBox(mesh);
                        int spacing = this.printerPamater.Spacing;
                        mesh.Position.X = preBox3.Max.X + (box3.Max.X - box3.Min.X) / 2 + spacing;
                        mesh.Position.Y = preBox3.Min.Y + (box3.Max.Y - box3.Min.Y) / 2 + spacing;
                    }
                }
            }

            UpdateBoundingWallVisibility();
            Render();
        }

        /// <summary>
        /// Swaps in new print-area settings and rebuilds only what the changed dimensions affect.
        /// printerData must be non-null and Load must have run, since the helpers are replaced by
        /// their stored indices.
        /// </summary>
        public void UpdateWorkPlane(PrinterParameter printerData )
        {
            bool bWorkplaneSizeChanged = false;
            bool bHeightChanged = false;

            // Dimensions count as changed only beyond 0.001, so tiny float differences don't
            // trigger a rebuild.
            if ((Math.Abs(this.printerPamater.PrintAreaLength - printerData.PrintAreaLength) > 0.001) ||
                (Math.Abs(this.printerPamater.PrintAreaWidth - printerData.PrintAreaWidth) > 0.001))
            {
                bWorkplaneSizeChanged = true;
            }
            if (Math.Abs(this.printerPamater.PrintAreaHeight - printerData.PrintAreaHeight) > 0.001)
            {
                bHeightChanged = true;
            }
            this.printerPamater = printerData;
            // Puts the stored reference plane back at its recorded index.
            scene.Children[this.referencePlaneIndex] = this.referencePlane;
            // Length or width changes only replace the workplane geometry. The existing workplane
            // texture and material are kept.
            if (bWorkplaneSizeChanged)
            {
                // resize workplane
                scene.Children[workPlaneIndex].Geometry = new PlaneGeometry(this.printerPamater.PrintAreaLength,
                    this.printerPamater.PrintAreaWidth, 1, 1);
            }
            // Any dimension change rebuilds the frame and the walls in place at their indices, so
            // later index lookups still find them.
            if (bWorkplaneSizeChanged || bHeightChanged)
            {
                // reset frame and wall
                Object3D frameObject = CreatePrinterFrame();
                scene.Children[frameIndex] = frameObject;

                Object3D boundingWall = CreateBoundingWall();
                scene.Children[boundingWallIndex] = boundingWall;
            }
            // Walls are re-tested against the new limits, which may show or hide them.
            UpdateBoundingWallVisibility();
            this.Render();

        }

        /// <summary>
        /// The print volume is centered on the origin in X and Y: X spans ±PrintAreaLength/2, Y
        /// spans ±PrintAreaWidth/2, and Z spans 0 to PrintAreaHeight. An empty ModelGroup returns
        /// false.
        /// </summary>
        public bool IsOutsidePlatform()
        {
            Box3 box3 = new Box3();
            box3.ExpandByObject(this.ModelGroup);

            bool ret = false;
            // Both sides are rounded to 5 decimals so float noise at an edge doesn't count.
            // Example: with length 220, a min X of −110.000004 rounds to −110 and stays inside.
            if (!box3.IsEmpty())
            {
                ret = ret || Math.Round(box3.Min.X, 5) < Math.Round(-printerPamater.PrintAreaLength / 2, 5);
                ret = ret || Math.Round(box3.Max.X, 5) > Math.Round((printerPamater.PrintAreaLength / 2), 5);
                ret = ret || Math.Round(box3.Min.Y, 5) < Math.Round(-printerPamater.PrintAreaWidth / 2, 5);
                ret = ret || Math.Round(box3.Max.Y, 5) > Math.Round(printerPamater.PrintAreaWidth / 2, 5);
                ret = ret || Math.Round(box3.Min.Z, 5) < 0;
                ret = ret || Math.Round(box3.Max.Z, 5) > Math.Round(printerPamater.PrintAreaHeight, 5);
            }
            return ret;
        }

        /// <summary>
        /// Render draws nothing unless the GL context is current, so this re-binds it when the
        /// control becomes active again.
        /// </summary>
        public void DoActivated()
        {
            {
                if (!this.quasaTia.Context.IsCurrent)
                    this.quasaTia.Context.MakeCurrent(this.quasaTia.WindowInfo);
            }
        }

        /// <summary>
        /// Accepts only the three mode strings; anything else, including null, clears the mode.
        /// TransformControlsMouseUp reads transformMode to decide whether to flatten.
        /// </summary>
        public void SetTransformMode(string strMode)
        {
            if (strMode == "translate" || strMode == "rotate" || strMode == "scale")
            {
                transformMode = strMode;
            }
            else
            {
                transformMode = null;
            }

            this.transformControls.SetMode(transformMode);
        }

        #endregion


        #region Members

        /// <summary>
        /// Set at the very end of quasaTia_Load. Render returns early until then, so nothing draws
        /// a half-built scene.
        /// </summary>
        private bool isLoaded = false;
        private Texture workplaneTexture = null;

        #region editor variables
        /// <summary>
        /// Print-area dimensions and spacing used by the helpers, the layout code and the outside
        /// tests.
        /// </summary>
        private PrinterParameter printerPamater;
        private WebGLRenderer renderer;
        private PerspectiveCamera camera;
        private Scene scene;
        /// <summary>
        /// Number of fixed helper children added in Load. SwitchView removes only from this index
        /// upward, and the raycasts pass it to IntersectObjects alongside the scene children.
        /// </summary>
        private int initModelCout;
        /// <summary>
        /// Each index equals the child count just before that helper was added, so it points at
        /// that helper in scene.Children.
        /// </summary>
        private int workPlaneIndex;
        private int frameIndex;
        private int boundingWallIndex;
        private int referencePlaneIndex;
        /// <summary>
        /// A 10000×10000 plane with opacity 0. It is invisible but gives drag rays a surface to
        /// hit.
        /// </summary>
        private Mesh referencePlane;
        /// <summary>
        /// Last reference-plane hit during a drag. It is replaced after each move step, so every
        /// step applies only the delta since the previous one.
        /// </summary>
        private Vector3 moveStartPoint;
        /// <summary>
        /// Top raycast hit at mouse down. A drag moves it only if it is also the selected model.
        /// </summary>
        private Object3D moveObject3D;
        /// <summary>
        /// True while the gizmo is dragging, which blocks plane dragging in mouse move.
        /// </summary>
        private bool isTranformCtrlActive = false;
        private EditorControls editorControls;
        private TransformControls transformControls;
        /// <summary>
        /// Small translucent quad that previews the face to snap; hidden unless a face is hovered
        /// in snap mode.
        /// </summary>
        private Mesh snapedPlane;
        /// <summary>
        /// Screen position at mouse down. Mouse up treats the gesture as a click only when it ends
        /// on this same pixel.
        /// </summary>
        int mouseDownScreenX;
        int mouseDownScreenY;
        float mouseX;
        float mouseY;
        /// <summary>
        /// Set by a double click, passed to ModelSelectedAction, and cleared at the end of mouse
        /// up.
        /// </summary>
        bool isDoubleClick = false;
        /// <summary>
        /// Position of the mouse-down model, captured so ModelMoveMouseUpAction can report where
        /// the drag started.
        /// </summary>
        Vector3 modelInitPosition;
        /// <summary>
        /// One of "translate", "rotate", "scale", or null.
        /// </summary>
        string transformMode;
        Color backgroundColor;
        private List<Object3D> selectedObjectList;
        private List<Object3D> preSelectObjectList;
        #endregion

        #endregion
        #region Editor Functions

        /// <summary>
        /// Builds the plate mesh: a flat plane sized to the print area, textured with a translucent
        /// fill and a platform image loaded from the Resources folder. Image.FromFile throws if
        /// that file is missing.
        /// </summary>
        private Object3D CreateWorkplane()
        {
            {
                // plane
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaLength,
                    this.printerPamater.PrintAreaWidth, 1, 1);
                geometry.ComputeVertexNormals(false);

                // The texture uses 2 pixels per print-area unit, so a 220×220 area gets a 440×440
                // bitmap.
                float imageWidth = printerPamater.PrintAreaLength * 2;
                float imageHeight = printerPamater.PrintAreaWidth * 2;

                Bitmap bmp = new Bitmap((int)imageWidth, (int)imageHeight, PixelFormat.Format32bppArgb);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.FromArgb(80, Color.FromArgb(15266035)));
                string image_path = AppDomain.CurrentDomain.BaseDirectory + "/Resources/Textures/Platform.png";
                Image img = Image.FromFile(image_path);
                // The image is drawn at half the bitmap width and centered horizontally. With a
                // 440-wide bitmap it starts at x=110 and is 220 wide.
                int img_x = (int)(imageWidth / 4.0f);
                int img_y = (int)(imageHeight / 2.0f - (img.Height / img.Width) * (imageWidth / 2.0f));
                int img_W = (int)(imageWidth / 2.0f);
                // Keeps the image's aspect ratio in floating point. A 400×200 image drawn 220 wide
                // becomes 110 high.
                int img_H = (int)(((double)img.Height / (double)img.Width) * (imageWidth / 2.0f));
                g.DrawImage(img, img_x, img_y, img_W, img_H);
                img.Dispose();
                // Rotate180FlipX is the same as a vertical flip (RotateNoneFlipY), which mirrors
                // the rows before the bitmap becomes a texture.
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
                workplaneTexture = new Texture(bmp)
                {
                    NeedsUpdate = true,
                    SourceFile = image_path,
                    Format = ImageLoader.PixelFormatToThree(bmp.PixelFormat)
                };

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = workplaneTexture,
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                return new Mesh(geometry, material)
                {
                    Name = "Workplane"
                };
            }
        }

        /// <summary>
        /// Builds the print-volume outline as line segments, plus a front marker triangle and three
        /// colored axis markers at the (−L/2, −W/2) corner. The returned group is named "Frame".
        /// </summary>
        private Object3D CreatePrinterFrame()
        {
            float length = printerPamater.PrintAreaLength;
            float width = printerPamater.PrintAreaWidth;
            float height = printerPamater.PrintAreaHeight;

            float halfLength = length / 2;
            float halfWidth = width / 2;

            Group framGroup = new Group();

            // frame
            BufferGeometry geometry = new BufferGeometry();
            Color color = Color.FromArgb(4615304);
            // 24 vertices of 3 floats each (72 in total) hold 12 segments as start/end pairs: 4
            // bottom edges, 4 top edges and 4 uprights.
            float[] positions = new float[3 * 12 * 2];
            // Lifts the bottom outline 0.2 above the workplane at z=0. The uprights and markers
            // start at the same height.
            float offset = 0.2f;//offset for frame line
            int vertexIndex = 0;
            // i=0 writes the bottom rectangle at z = offset, and i=1 writes the top rectangle at z
            // = height. Each corner appears twice because each edge is its own pair.
            for (int i = 0; i < 2; i++)
            {
                float realOffset = (i == 0) ? offset : 0f;
                positions[vertexIndex++] = halfLength;
                positions[vertexIndex++] = halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = -halfLength;
                positions[vertexIndex++] = halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = -halfLength;
                positions[vertexIndex++] = halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = -halfLength;
                positions[vertexIndex++] = -halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = -halfLength;
                positions[vertexIndex++] = -halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = halfLength;
                positions[vertexIndex++] = -halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = halfLength;
                positions[vertexIndex++] = -halfWidth;
                positions[vertexIndex++] = i * height + realOffset;

                positions[vertexIndex++] = halfLength;
                positions[vertexIndex++] = halfWidth;
                positions[vertexIndex++] = i * height + realOffset;
            }
            // The four uprights run from z = offset to z = height at each corner.
            positions[vertexIndex++] = halfLength;
            positions[vertexIndex++] = halfWidth;
            positions[vertexIndex++] = offset;
            positions[vertexIndex++] = halfLength;
            positions[vertexIndex++] = halfWidth;
            positions[vertexIndex++] = height;

            positions[vertexIndex++] = -halfLength;
            positions[vertexIndex++] = halfWidth;
            positions[vertexIndex++] = offset;

            positions[vertexIndex++] = -halfLength;
            positions[vertexIndex++] = halfWidth;
            positions[vertexIndex++] = height;

            positions[vertexIndex++] = -halfLength;
            positions[vertexIndex++] = -halfWidth;
            positions[vertexIndex++] = offset;

            positions[vertexIndex++] = -halfLength;
            positions[vertexIndex++] = -halfWidth;
            positions[vertexIndex++] = height;

            positions[vertexIndex++] = halfLength;
            positions[vertexIndex++] = -halfWidth;
            positions[vertexIndex++] = offset;

            positions[vertexIndex++] = halfLength;
            positions[vertexIndex++] = -halfWidth;
            positions[vertexIndex++] = height;

            geometry.AddAttribute("position", new BufferAttribute<float>(positions, 3));

            LineBasicMaterial material = new LineBasicMaterial()
            {
                Color = color,
                Linewidth = 1
            };

            {
                // Frame
                framGroup.Name = "Frame";
                // LinePieces matches the pairwise vertex layout above, so each pair draws as its
                // own segment.
                framGroup.Add(new Line(geometry, material) { Mode = EvdeRix.LinePieces });
            }
            {
                // front direction marker
                BufferGeometry arrowGeometry = new BufferGeometry();
                // One triangle with a 10-wide base along X and its apex 5 units toward −Y.
                Color arrowColor = Color.FromArgb(4615304);
                int arrowLength = 5;
                float[] arrowPoints = new float[]
                {
                    -arrowLength, 0, 0,
                    arrowLength, 0, 0,
                    0, -arrowLength, 0
                };
                arrowGeometry.AddAttribute("position", new BufferAttribute<float>(arrowPoints, 3));
                MeshBasicMaterial arrowMaterial = new MeshBasicMaterial(null)
                {
                    Color = arrowColor,
                    Side = EvdeRix.DoubleSide
                };
                Mesh arrowMesh = new Mesh(arrowGeometry, arrowMaterial);
                // Placed 1 unit beyond the front edge (−Y side), at the lifted outline height.
                arrowMesh.Position.Copy(new Vector3(0, -halfWidth - 1.0f, offset));
                framGroup.Add(arrowMesh);
            }
            {
                // 红绿蓝坐标系
                Vector3 center = new Vector3(-halfLength, -halfWidth, offset);
                // Lathe profile for the axis markers. Its second coordinate runs 0 to 18 with a
                // step at 15, and it is swept in 12 segments around a full turn.
                Vector2[] profilePoints = new Vector2[]
                {
                    new Vector2(0, 0),  // 从轴上开始
                    new Vector2(0, 12*1.5f),  // 到前缘的直线部分
                    new Vector2(1, 10*1.5f),  // 到前缘的直线部分
                    new Vector2(0.5f,10*1.5f),  
                    new Vector2(0.5f, 0*1.5f),  
                    new Vector2(0, 0) // 封闭到轴
                };
                var rotHelper = LanriLix.Utils.BufferGeometryHelper.CreateLatheBufferGeometry(profilePoints, 12, 0, (float)(Math.PI * 2.0));
                MeshLambertMaterial rotMatX = new MeshLambertMaterial()
                {
                    Color = Color.FromArgb(0xff0000),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };
                // Each axis marker shares the same lathe shape. Only its rotation differs: −90°
                // about Z here, none for the second marker, and +90° about X for the third.
                var rotObjectX = new Mesh(LanriLix.Utils.BufferGeometryHelper.CreateLatheBufferGeometry(profilePoints, 12, 0f,
                    (float)(Math.PI * 2.0)), rotMatX);
                rotObjectX.Rotation.Z = -(float)Math.PI/2;
                rotObjectX.Position.Copy(center);
                framGroup.Add(rotObjectX);
                MeshLambertMaterial rotMatY = new MeshLambertMaterial()
                {
                    Color = Color.FromArgb(0x00ff00),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };
                var rotObjectY = new Mesh(LanriLix.Utils.BufferGeometryHelper.CreateLatheBufferGeometry(profilePoints, 12, 0f,
                    (float)(Math.PI * 2.0)), rotMatY);
                rotObjectY.Position.Copy(center);

                framGroup.Add(rotObjectY);
                MeshLambertMaterial rotMatZ = new MeshLambertMaterial()
                {
                    Color = Color.FromArgb(0x0000ff),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                var rotObjectZ = new Mesh(LanriLix.Utils.BufferGeometryHelper.CreateLatheBufferGeometry(profilePoints, 12, 0f,
                    (float)(Math.PI * 2.0)), rotMatZ);
                rotObjectZ.Rotation.X = (float)Math.PI / 2;
                rotObjectZ.Position.Copy(center);
                framGroup.Add(rotObjectZ);
            }
            return framGroup;
        }

        private void SetWorkplaneTexture()
        {
        }

        private Object3D CreateWorkGrid()
        {
            GridHelper grid = new GridHelper(Color.DeepSkyBlue, Color.LightGray, 0.5f, false);
            Line gridLine = grid.CreateGrid(this.printerPamater.PrintAreaLength / 2, this.printerPamater.PrintAreaWidth / 2, 10, false);
            // The name "WorkGrid" is one of the names the hover and click handlers skip.
            gridLine.Name = "WorkGrid";

            return gridLine;
        }

        /// <summary>
        /// Shows a wall panel only while the ModelGroup box crosses that side of the print volume.
        /// An empty box hides all panels. The limits and 5-decimal rounding match
        /// IsOutsidePlatform, so a wall is visible exactly when that side makes IsOutsidePlatform
        /// true.
        /// </summary>
        private void UpdateBoundingWallVisibility()
        {
            Box3 objBox3 = new Box3();
            objBox3.ExpandByObject(this.ModelGroup);

            // Requires Load to have run, because the wall group is found by its stored index.
            Object3D buildWallObj = (Object3D)scene.Children[this.boundingWallIndex];
            for (int i = 0; i < buildWallObj.Children.Count; i++)
            {
                bool bVisible = false;
                Object3D wallObj = buildWallObj.Children[i];
                // Panels are matched by the names CreateBoundingWall gives them. Any other child
                // is hidden, since bVisible starts false.
                if (wallObj.Name == "LeftWall")
                {
                    if (!objBox3.IsEmpty())
                    {
                        bVisible = Math.Round(objBox3.Min.X, 5) < Math.Round((float)(-this.printerPamater.PrintAreaLength / 2), 5);
                    }
                }
                else if (wallObj.Name == "RightWall")
                {
                    if (!objBox3.IsEmpty())
                    {
                        bVisible = Math.Round(objBox3.Max.X, 5) > Math.Round((float)(this.printerPamater.PrintAreaLength / 2), 5);
                    }
                }
                else if (wallObj.Name == "FrontWall")
                {
                    if (!objBox3.IsEmpty())
                    {
                        bVisible = Math.Round(objBox3.Min.Y, 5) < Math.Round((float)(-this.printerPamater.PrintAreaWidth / 2), 5);
                    }
                }
                else if (wallObj.Name == "BackWall")
                {
                    if (!objBox3.IsEmpty())
                    {
                        bVisible = Math.Round(objBox3.Max.Y, 5) > Math.Round((float)(this.printerPamater.PrintAreaWidth / 2), 5);
                    }
                }
                else if (wallObj.Name == "TopWall")
                {
                    if (!objBox3.IsEmpty())
                    {
                        bVisible = Math.Round(objBox3.Max.Z, 5) > Math.Round((float)(this.printerPamater.PrintAreaHeight), 5);
                    }
                }
                else if (wallObj.Name == "BottomWall")
                {
                    if (!objBox3.IsEmpty())
                    {
                        bVisible = Math.Round(objBox3.Min.Z, 5) < 0;
                    }
                }
                // Example: with length 220, a model box max X of 115 shows RightWall and hides
                // LeftWall unless min X is below −110.
                wallObj.Visible = bVisible;
            }
        }

        /// <summary>
        /// Builds a wall texture at the given pixel size: a solid fill with a centered icon loaded
        /// from the Resources folder. isNormal picks the fill, the icon and the icon scale (80% or
        /// 60% of the shorter side).
        /// </summary>
        private Texture CreateBoundingWallTexture(int width, int height, bool isNormal)
        {

            Image image = null;
            Color boundingWallColor;
            // Callers pass print-area dimensions cast to int, so fractions are truncated. A
            // dimension below 1 gives 0, and the Bitmap constructor rejects a zero size.
            int iconSize = Math.Min(width, height);
            if (isNormal)
            {
                boundingWallColor = Color.FromArgb(0xFF, 155, 215, 235);
                image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Resources/Textures/Selnotia.png");
                iconSize = (int)(iconSize * 0.8);
            }
            else
            {
                boundingWallColor = Color.FromArgb(0xFF, 255, 0, 0);
                image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/Resources/Textures/Warning.png");
                iconSize = (int)(iconSize * 0.6);
            }

            // Fills every pixel one call at a time, so cost grows with width × height.
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    bmp.SetPixel(j, i, boundingWallColor);
                }
            }

            // Mirrors the icon with the same vertical flip used for the workplane image.
            image.RotateFlip(RotateFlipType.Rotate180FlipX);
            // Keeps the icon's aspect ratio. Example: a 220×250 wall with isNormal false gives
            // iconSize 132, so a 64×64 icon draws 132×132 at (44, 59).
            int img_W = iconSize;
            int img_H = (int)((((float)img_W) / image.Width) * image.Height);
            int img_x = (int)((width - img_W) / 2.0);
            int img_y = (int)((height - img_H) / 2.0);
            Graphics.FromImage(bmp).DrawImage(image, img_x, img_y, img_W, img_H);

            LanriLix.Textures.Texture result = new LanriLix.Textures.Texture(bmp)
            {
                NeedsUpdate = true,
                Format = ImageLoader.PixelFormatToThree(bmp.PixelFormat)
            };
            return result;
        }

        /// <summary>
        /// Builds six translucent panels, one on each face of the print volume (X ±L/2, Y ±W/2, Z
        /// from 0 to H). Each panel is named so UpdateBoundingWallVisibility can tell them apart.
        /// Visibility is set later by that method.
        /// </summary>
        private Object3D CreateBoundingWall()
        {
            Group wallGroup = new Group
            {
                Name = "BoundingWall"
            };

            {
                // The X-side panels span width × height because they cover the faces perpendicular
                // to X.
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaWidth,
                    this.printerPamater.PrintAreaHeight, 1, 1);
                geometry.ComputeVertexNormals(false);

                Texture texture = CreateBoundingWallTexture(
                    (int)printerPamater.PrintAreaWidth,
                    (int)printerPamater.PrintAreaHeight,
                    false
                    );

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = texture,
                    Opacity=0.5f,
                    Transparent=true,
                    Color = Color.FromArgb(0xFC, 0x5A, 0x5A),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                Mesh leftMesh = new Mesh(geometry, material)
                {
                    Name = "LeftWall"
                };
                // This rotation, together with the position below, turns the flat plane into the
                // upright panel on the −X face, centered at half height.
                Quaternion rotation = new Quaternion();
                rotation.SetFromEuler(new Euler((float)(Math.PI / 2), (float)(Math.PI / 2), 0));
                leftMesh.Quaternion.Copy(rotation);

                // Sits at x = −L/2, z = H/2, so the panel spans z from 0 to H.
                Vector3 initPos = new Vector3(this.printerPamater.PrintAreaLength / -2, 0,
                    this.printerPamater.PrintAreaHeight / 2);
                leftMesh.Position.Copy(initPos);

                wallGroup.Add(leftMesh);
            }

            {
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaWidth,
                    this.printerPamater.PrintAreaHeight, 1, 1);
                geometry.ComputeVertexNormals(false);

                Texture texture = CreateBoundingWallTexture(
                    (int)printerPamater.PrintAreaWidth,
                    (int)printerPamater.PrintAreaHeight,
                    false);

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = texture,
                    Opacity = 0.5f,
                    Transparent = true,
                    Color = Color.FromArgb(0xFC, 0x5A, 0x5A),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                Mesh rightMesh = new Mesh(geometry, material)
                {
                    Name = "RightWall"
                };
                Quaternion rotation = new Quaternion();
                rotation.SetFromEuler(new Euler((float)(Math.PI / 2), (float)(-Math.PI / 2), 0));
                rightMesh.Quaternion.Copy(rotation);

                Vector3 initPos = new Vector3(this.printerPamater.PrintAreaLength / 2, 0,
                    this.printerPamater.PrintAreaHeight / 2);
                rightMesh.Position.Copy(initPos);

                wallGroup.Add(rightMesh);
            }

            {
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaLength,
                    this.printerPamater.PrintAreaHeight, 1, 1);
                geometry.ComputeVertexNormals(false);

                Texture texture = CreateBoundingWallTexture(
                    (int)printerPamater.PrintAreaLength,
                    (int)printerPamater.PrintAreaHeight,
                    false);

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = texture,
                    Opacity = 0.5f,
                    Transparent = true,
                    Color = Color.FromArgb(0xFC, 0x5A, 0x5A),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                Mesh frontMesh = new Mesh(geometry, material)
                {
                    Name = "FrontWall"
                };
                Quaternion rotation = new Quaternion();
                rotation.SetFromEuler(new Euler((float)(Math.PI / 2), (float)Math.PI, 0));
                frontMesh.Quaternion.Copy(rotation);

                Vector3 initPos = new Vector3(0, this.printerPamater.PrintAreaWidth / -2,
                    this.printerPamater.PrintAreaHeight / 2);
                frontMesh.Position.Copy(initPos);

                wallGroup.Add(frontMesh);
            }

            {
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaLength,
                    this.printerPamater.PrintAreaHeight, 1, 1);
                geometry.ComputeVertexNormals(false);

                Texture texture = CreateBoundingWallTexture(
                    (int)printerPamater.PrintAreaLength,
                    (int)printerPamater.PrintAreaHeight,
                    false);

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = texture,
                    Opacity = 0.5f,
                    Transparent = true,
                    Color = Color.FromArgb(0xFC, 0x5A, 0x5A),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                Mesh backMesh = new Mesh(geometry, material)
                {
                    Name = "BackWall"
                };
                Quaternion rotation = new Quaternion();
                rotation.SetFromEuler(new Euler((float)(Math.PI / 2), 0, 0));
                backMesh.Quaternion.Copy(rotation);

                Vector3 initPos = new Vector3(0, this.printerPamater.PrintAreaWidth / 2,
                    this.printerPamater.PrintAreaHeight / 2);
                backMesh.Position.Copy(initPos);

                wallGroup.Add(backMesh);
            }

            {
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaLength,
                    this.printerPamater.PrintAreaWidth, 1, 1);
                geometry.ComputeVertexNormals(false);

                Texture texture = CreateBoundingWallTexture(
                    (int)printerPamater.PrintAreaLength,
                    (int)printerPamater.PrintAreaWidth,
                    false);

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = texture,
                    Opacity = 0.5f,
                    Transparent = true,
                    Color = Color.FromArgb(0xFC, 0x5A, 0x5A),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                Mesh topMesh = new Mesh(geometry, material)
                {
                    Name = "TopWall"
                };
                Quaternion rotation = new Quaternion();
                topMesh.Quaternion.Copy(rotation);

                // Top and bottom panels stay unrotated. The top sits at z = H and the bottom at z
                // = 0 under the models.
                Vector3 initPos = new Vector3(0, 0, this.printerPamater.PrintAreaHeight);
                topMesh.Position.Copy(initPos);

                wallGroup.Add(topMesh);
            }

            {
                PlaneGeometry geometry = new PlaneGeometry(this.printerPamater.PrintAreaLength,
                    this.printerPamater.PrintAreaWidth, 1, 1);
                geometry.ComputeVertexNormals(false);

                Texture texture = CreateBoundingWallTexture(
                    (int)printerPamater.PrintAreaLength,
                    (int)printerPamater.PrintAreaWidth,
                    false);

                MeshLambertMaterial material = new MeshLambertMaterial()
                {
                    Map = texture,
                    Opacity = 0.5f,
                    Transparent = true,
                    Color = Color.FromArgb(0xFC, 0x5A, 0x5A),
                    Side = EvdeRix.DoubleSide,
                    Emissive = this.NormalEmissiveColor
                };

                Mesh bottomMesh = new Mesh(geometry, material)
                {
                    Name = "BottomWall"
                };
                Quaternion rotation = new Quaternion();
                bottomMesh.Quaternion.Copy(rotation);

                Vector3 initPos = new Vector3(0, 0, 0);
                bottomMesh.Position.Copy(initPos);

                wallGroup.Add(bottomMesh);
            }

            return wallGroup;
        }

        /// <summary>
        /// Builds the whole scene once quasaTia has a GL context. Each helper's index is recorded
        /// just before it is added, then initModelCout marks where content begins. The wall
        /// visibility and view are set, and isLoaded is switched on last.
        /// </summary>
        private void quasaTia_Load(object sender, EventArgs e)
        {
            // The designer sets VSync to false, and it is only enabled here once the control has
            // loaded.
            this.quasaTia.VSync = true;

            this.renderer = new WebGLRenderer(this.quasaTia, Application.StartupPath);
            this.renderer.SetClearColor(this.backgroundColor, 255);

            // Fov is 60 degrees and the near and far planes are 0.1 and 1e6. The aspect comes from
            // the control's current size, and glControlResize below corrects it.
            this.camera =
                new PerspectiveCamera(
                    60.0f,
                    (float)this.quasaTia.Width / (float)this.quasaTia.Height,
                    0.1f,
                    1000000.0f
                    );
            this.camera.Name = "Camera";
            this.camera.Position = new Vector3(0.0f, 100.0f, 300.0f);
            // Z is the up axis, matching the volume that runs from z=0 to the print height.
            this.camera.Up = new Vector3(0, 0, 1);

            this.scene = new Scene();
            // ModelGroup and GcodeGroup are created but not added. The first SwitchView adds the
            // chosen one after the helpers.
            this.ModelGroup = new Group();
            this.GcodeGroup = new Group();

            // init scene.
            this.scene.Add(this.camera);

            // review controls
            this.editorControls = new EditorControls(this.camera, this.quasaTia);

            // Light
            HemisphereLight light = new HemisphereLight(Color.FromArgb(0xffffff), Color.FromArgb(0x202020));
            light.Position.Set(0, 0, 200);
            // The light is a child of the camera, so lighting follows the view as it orbits.
            this.camera.Add(light);

            {
                // 平移、旋转、缩放控件
                this.transformControls = new TransformControls(this.camera, this.quasaTia);
                this.transformControls.Name = "TransformControls";
                // Gizmo drags toggle camera orbit and forward to the public actions through these
                // handlers.
                this.transformControls.TransformMouseDown += this.TransformControlsMouseDown;
                this.transformControls.TransformMouseMove += this.TransformControlsMouseMove;
                this.transformControls.TransformMouseUp += this.TransformControlsMouseUp;
                this.scene.Add(this.transformControls);
            }
            {
                // 工作区以外区域的屏蔽层
                this.boundingWallIndex = this.scene.Children.Count();
                // The stored index equals the child count before the add. This relies on Add
                // appending, since later code replaces and reads the walls at that index.
                var boundingWallObj = CreateBoundingWall();
                this.scene.Add(boundingWallObj);
            }
            {
                // 参考平面
                this.referencePlaneIndex = this.scene.Children.Count();
                // Opacity 0 keeps it invisible while drag rays can still hit it. Its size covers
                // far beyond any print area.
                PlaneGeometry geometry = new PlaneGeometry(10000, 10000, 1, 1);
                MeshBasicMaterial material = new MeshBasicMaterial(null)
                {
                    Transparent = true,
                    Opacity = 0f
                };
                this.referencePlane = new Mesh(
                    geometry, material
                    );
                this.scene.Add(this.referencePlane);
            }
            {
                // 创建工作平面
                this.workPlaneIndex = this.scene.Children.Count();
                // Added before the frame, so workPlaneIndex < frameIndex. Both stay below
                // initModelCout.
                Object3D workPlaneObj = CreateWorkplane();
                this.scene.Add(workPlaneObj);
            }
            {
                // 创建Frame
                this.frameIndex = this.scene.Children.Count();
                // UpdateWorkPlane later replaces this child in place with a rebuilt frame.
                Object3D framObj = CreatePrinterFrame();
                this.scene.Add(framObj);
            }
            {
                // 模型自动摆放平面示意图
                BufferGeometry geo = new BufferGeometry();
                // A 10×10 quad made of two triangles with +Z normals. Mouse move rotates and moves
                // it onto the hovered face.
                float szie = 5;
                float[] posAttributes = new float[] {
                    szie, szie, 0,
                    -szie, szie, 0,
                    -szie, -szie, 0,
                    -szie, -szie, 0,
                    szie, -szie, 0,
                    szie, szie, 0
                };
                float[] normalAttributes = new float[] {
                    0,0,1,
                    0,0,1,
                    0,0,1,
                    0,0,1,
                    0,0,1,
                    0,0,1
                };
                geo.AddAttribute("position", new BufferAttribute<float>(posAttributes, 3));
                geo.AddAttribute("normal", new BufferAttribute<float>(normalAttributes, 3));

                var mat = new MeshLambertMaterial(null)
                {
                    Color = Color.Red,
                    Side = EvdeRix.DoubleSide,
                    Opacity = 0.5f,
                    Transparent = true,
                    Emissive = this.NormalEmissiveColor
                };
                geo.ComputeVertexNormals(false);
                this.snapedPlane = new Mesh(geo, mat);
                this.scene.Add(this.snapedPlane);
                // Starts hidden. It is the last helper added, so the next line's initModelCout
                // counts it among the fixed helpers.
                this.snapedPlane.Visible = false;
            }

            // render setting and flags
            this.initModelCout = this.scene.Children.Count;

            this.editorControls.rotate(new Vector3((float)(Math.PI), (float)(Math.PI / 5), 0));
            this.editorControls.pan(new Vector3(0, -20, 100));
            this.IsModelView = true;
            this.NoHover = true;
            this.IsAutoPositionZ = true;
            this.IsAutoPositionXY = true;
            // Defaults for the model color and the two emissive states used for resting and
            // highlighted meshes.
            this.DefaultModelColor = Color.FromArgb(unchecked((int)(4560358)));
            this.NormalEmissiveColor = Color.FromArgb(unchecked((int)(2105376)));
            this.SelectedEmissiveColor = Color.FromArgb(unchecked((int)(3158064)));
            this.IsSnapTriangle = false;

            // Sets the correct aspect and renderer size before the first frame.
            glControlResize(this.quasaTia);

            UpdateBoundingWallVisibility();

            this.FitView();

            // Set only after everything exists. The Render inside FitView above returns early
            // because this flag is still false.
            this.isLoaded = true;

            Render();

            // Application.Idle drives continuous redraws. Handlers that only change positions rely
            // on it to show the result.
            Application.Idle += new EventHandler(this.Application_Idle);
        }

        /// <summary>
        /// Disables camera orbit so a gizmo drag doesn't also turn the view.
        /// </summary>
        private void TransformControlsMouseDown()
        {
            this.isTranformCtrlActive = true;
            this.editorControls.Enabled = false;
            this.TransformControlsMouseDownAction?.Invoke();
        }

        private void TransformControlsMouseMove()
        {
            this.ModelTransformAction?.Invoke();
        }

        /// <summary>
        /// Ends a gizmo drag, flattens after rotate or scale when IsAutoPositionZ is set, and
        /// restores orbit.
        /// </summary>
        private void TransformControlsMouseUp()
        {
            this.isTranformCtrlActive = false;
            // Translate is excluded so a deliberate vertical move stays. Example: a 45° rotation
            // that drops the lowest point to −5 raises the model by 5.
            if (this.IsAutoPositionZ)
            {
                if (this.selectedObjectList.Count > 0 && this.transformMode != "translate" &&
                    this.transformMode != null)
                {
                    // flatten selected model
                    this.FlattenSelectedModel();
                }
            }
            this.editorControls.Enabled = true;
            this.UpdateBoundingWallVisibility();
            this.TransformControlsMouseUpAction?.Invoke();
        }

        /// <summary>
        /// Restores a fixed camera pose and orbit center, whatever models are loaded.
        /// </summary>
        public void FitView()
        {
            // These exact values form the default view; SetView also reuses the same orbit center.
            Vector3 initCameraPos = new Vector3(0.0018136501f, -294.39502f, 194.7651f);
            Euler initCameraRot = new Euler(1.1985736f, 0.009315354f, 0.0036368545f);

            this.camera.Position.Copy(initCameraPos);
            this.camera.Rotation.Copy(initCameraRot);

            Vector3 initCenter = new Vector3(-3.162277f, 22.000107f, 71.23735f);
            this.editorControls.Center.Copy(initCenter);

            Render();
        }

        /// <summary>
        /// Places the camera on one axis at a distance that fits the loaded models, aiming at (0,
        /// 0, 80). An unrecognized direction falls back to FitView.
        /// </summary>
        public void SetView(string direct)
        {
            Vector3 initCenter = new Vector3(-3.162277f, 22.000107f, 71.23735f);

            // Half the vertical field of view, in radians. With fov 60 this is 30°.
            double verticalFov = 0.5 * camera.Fov * Math.PI / 180;
            // In a tall window the horizontal angle is narrower and is used instead. Example:
            // aspect 0.5 gives atan(0.5 × tan 30°) ≈ 16.1°.
            if (camera.Aspect < 1.0)
            {
                verticalFov = Math.Atan(camera.Aspect * Math.Tan(verticalFov));
            }

            float defaultDistance = 100.0f;
            if (this.ModelGroup.Count > 0)
            {
                Box3 box = new Box3();
                box.ExpandByObject(this.ModelGroup);
                float len = box.Max.X - box.Min.X;
                float wth = box.Max.Y - box.Min.Y;
                float hei = box.Max.Z - box.Min.Z;
                // Uses the box diagonal divided by sin(half-fov) with a 1.8 margin. Example: a
                // 100×100×50 box has diagonal 150; with a 30° half-angle the distance is 150 / 0.5
                // × 1.8 = 540.
                defaultDistance = (float)(Math.Sqrt(len * len + wth * wth + hei * hei) / Math.Sin(verticalFov) * 1.8);
            }
            else if (this.GcodeGroup.Count > 0)
            {
                Box3 box = new Box3();
                box.ExpandByObject(this.GcodeGroup);
                float len = box.Max.X - box.Min.X;
                float wth = box.Max.Y - box.Min.Y;
                float hei = box.Max.Z - box.Min.Z;
                defaultDistance = (float)(Math.Sqrt(len * len + wth * wth + hei * hei) / Math.Sin(verticalFov) * 1.8);
            }
            else
            {
                // With neither models nor G-code, a fixed 350 is used.
                defaultDistance = 350f;
            }

            Vector3 temp = new Vector3();
            // Side views sit at height 80 and look horizontally at z=80. Top and bottom look
            // straight along Z.
            int baseZ = 80;
            switch (direct)
            {
                case "left":
                    temp = new Vector3(-defaultDistance, 0.0f, baseZ);
                    break;
                case "right":
                    temp = new Vector3(defaultDistance, 0.0f, baseZ);
                    break;
                case "top":
                    temp = new Vector3(0.0f, 0.0f, defaultDistance);
                    break;
                case "bottom":
                    temp = new Vector3(0.0f, 0.0f, -defaultDistance);
                    break;
                case "front":
                    temp = new Vector3(0.0f, -defaultDistance, baseZ);
                    break;
                case "back":
                    temp = new Vector3(0.0f, defaultDistance, baseZ);
                    break;
                // Returns without the shared LookAt below, because FitView sets its own pose and
                // renders.
                default:
                    this.FitView();
                    return;
            }

            this.camera.Position.Copy(temp);
            this.camera.LookAt(new Vector3(0, 0, baseZ));
            this.editorControls.Center.Copy(initCenter);

            Render();
        }

        /// <summary>
        /// Draws one frame. It is called from Paint, from Idle and after most edits. It silently
        /// does nothing before Load finishes or while another GL context is current.
        /// </summary>
        public void Render()
        {
            if (!this.isLoaded)
            {
                return;
            }

            // Checking Created and IsCurrent avoids drawing into a destroyed window or another
            // control's context.
            if (!(this.quasaTia.Created && this.quasaTia.Context.IsCurrent))
            {
                return;
            }

            try
            {
                // Updates the gizmo before drawing so it matches the current camera.
                this.transformControls.Update();

                this.renderer.Render(this.scene, this.camera, null, false);
                this.quasaTia.SwapBuffers();

                this.RenderAction?.Invoke();
            }
            catch (Exception e)
            {
                // Render errors are only traced, so the Idle loop keeps calling Render instead of
                // failing on every idle cycle.
                Trace.Write("Render exception:{0}", e.Message);
            }
        }

        private void quasaTia_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            Render();
        }

        /// <summary>
        /// Keeps the camera aspect and renderer size in step with the control's client area.
        /// </summary>
        private void glControlResize(Control control)
        {
            // Prevent the height from being 0. Causes issues.
            if (control.ClientSize.Height == 0)
            {
                // A height of 0 would make the aspect a division by zero, so it is clamped to 1.
                control.ClientSize = new Size(control.ClientSize.Width, 1);
            }

            // Resize the glControl
            this.camera.Aspect = (float)control.ClientSize.Width / (float)control.ClientSize.Height;
            this.camera.UpdateProjectionMatrix();
            // Renderer size follows the control so output isn't stretched.
            this.renderer.Size = control.ClientSize;
        }

        /// <summary>
        /// Resize can fire before Load has created the camera and renderer, so it is ignored until
        /// then.
        /// </summary>
        private void quasaTia_Resize(object sender, EventArgs e)
        {
            if (camera == null || renderer == null)
            {
                return;
            }
            glControlResize(sender as Control);
        }

        /// <summary>
        /// Casts a ray from the camera through the mouse point and returns its hits on the
        /// invisible reference plane only.
        /// </summary>
        private List<Intersect> getClickPointAtReferencePlane(Control control, MouseEventArgs e)
        {
            // Maps pixels to the −1..1 range with Y flipped. Example: on an 800×600 control, (600,
            // 150) maps to (0.5, 0.5).
            float glControlMouseX = (float)((float)e.X / (float)control.Width * 2 - 1);
            float glControlMouseY = -(float)((float)e.Y / (float)control.Height) * 2 + 1;
            // Unprojects the point at depth 1 to get a world point along the mouse direction. The
            // ray then runs from the camera position toward it.
            Vector3 mouseNear = new Vector3(glControlMouseX, glControlMouseY, 1).Unproject(this.camera);
            Raycaster ray = new Raycaster(this.camera.Position, mouseNear.Sub(this.camera.Position).Normalize());
            // Only this plane is tested, so drags follow the plate plane even over empty space.
            List<Intersect> intersects = ray.IntersectObject(this.referencePlane, false);
            return intersects;
        }

        /// <summary>
        /// Same ray as above, tested against the scene children with initModelCout passed in. The
        /// closest hit comes first in the list the callers read.
        /// </summary>
        private List<Intersect> getClickedModels(Control control, MouseEventArgs e)
        {
            float glControlMouseX = (float)((float)e.X / (float)control.Width * 2 - 1);
            float glControlMouseY = -(float)((float)e.Y / (float)control.Height) * 2 + 1;
            Vector3 mouseNear = new Vector3(glControlMouseX, glControlMouseY, 1).Unproject(this.camera);
            Raycaster ray = new Raycaster(this.camera.Position, mouseNear.Sub(this.camera.Position).Normalize());
            List<Intersect> intersects = ray.IntersectObjects(this.scene.Children, this.initModelCout, true);
            return intersects;
        }

        /// <summary>
        /// Records the press point and, if a model and a reference-plane point are both hit, the
        /// start of a possible drag.
        /// </summary>
        private void quasaTia_MouseDown(object sender, MouseEventArgs e)
        {
            // Kept in pixels so mouse up can tell a click from a drag.
            mouseDownScreenX = e.X;
            mouseDownScreenY = e.Y;

            Control control = sender as Control;
            this.mouseX = e.X / control.Width * 2 - 1;
            this.mouseY = e.Y / control.Height * 2 + 1; // 这是直接从opengl渲染容器里获取的，所以+1

            // The first reference-plane hit becomes the drag anchor, or null when the ray misses.
            var startPoints = getClickPointAtReferencePlane(control, e);
            if (startPoints != null && startPoints.Count > 0)
            {
                moveStartPoint = startPoints[0].Point.Clone();
            }
            else
            {
                moveStartPoint = null;
            }

            // Only the first hit is kept. Mouse move drags it only if it is the selected model.
            var moveObjs = getClickedModels(control, e);
            if (moveObjs != null && moveObjs.Count > 0)
            {
                moveObject3D = moveObjs[0].Object3D;
            }
            else
            {
                moveObject3D = null;
            }

            // Orbit is disabled only when a drag can actually start. Mouse up always re-enables
            // it.
            if (moveObject3D != null && moveStartPoint != null)
            {
                modelInitPosition = moveObject3D.Position.Clone();
                this.editorControls.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps at most one hover highlight. null clears it. A mesh that is already hovered or
        /// selected is left unchanged, and the method returns without rendering.
        /// </summary>
        private void setPreSelectObject(Object3D obj)
        {
            // Resets every highlighted mesh to the resting emissive before forgetting them.
            if (obj == null)
            {
                foreach (Object3D preObj in this.preSelectObjectList)
                {
                    ((MeshLambertMaterial)preObj.Material).Emissive = this.NormalEmissiveColor;
                }
                this.preSelectObjectList.Clear();
            }
            else
            {
                // Skipping these avoids a redundant render on every mouse move over the same mesh.
                if (this.preSelectObjectList.Contains(obj))
                    return;
                if (this.selectedObjectList.Contains(obj))
                    return;

                // Clears the previous hover highlight before applying the new one.
                foreach (Object3D preObj in this.preSelectObjectList)
                {
                    ((MeshLambertMaterial)preObj.Material).Emissive = this.NormalEmissiveColor;
                }
                this.preSelectObjectList.Clear();

                ((MeshLambertMaterial)obj.Material).Emissive = this.SelectedEmissiveColor;
                this.preSelectObjectList.Add(obj);
            }

            this.Render();
        }

        /// <summary>
        /// Single selection. null clears the selection, detaches the gizmo, resets the transform
        /// mode and fires ModelUnselectedAction. Otherwise the previous selection is replaced and
        /// the gizmo attached. Re-selecting the current mesh returns early without an event or
        /// render.
        /// </summary>
        private void setSelectedObject(Object3D obj)
        {
            // Callers pass null to clear, for example from screenshots, Escape and clicks on empty
            // space.
            if (obj == null)
            {
                if (this.transformControls != null)
                {
                    this.transformControls.Detach();
                }
                foreach (Object3D selObj in this.selectedObjectList)
                {
                    ((MeshLambertMaterial)selObj.Material).Emissive = this.NormalEmissiveColor;
                }
                this.selectedObjectList.Clear();

                // Clears the gizmo mode so the next selection starts with no transform mode set.
                this.SetTransformMode(null);
                this.ModelUnselectedAction?.Invoke();
            }
            else
            {
                // The mesh moves from hover to selection, so it no longer belongs in the hover
                // list.
                if (this.preSelectObjectList.Contains(obj))
                {
                    this.preSelectObjectList.Remove(obj);
                }

                // Returning here also skips ModelSelectedAction, so a second click on a selected
                // model raises no event.
                if (this.selectedObjectList.Contains(obj))
                    return;
                if (this.selectedObjectList.Contains(obj))
                    return;
                if (this.transformControls != null)
                {
                    this.transformControls.Detach();
                }
                foreach (Object3D selObj in this.selectedObjectList)
                {
                    ((MeshLambertMaterial)selObj.Material).Emissive = this.NormalEmissiveColor;
                }
                this.selectedObjectList.Clear();

                ((MeshLambertMaterial)obj.Material).Emissive = this.SelectedEmissiveColor;
                this.selectedObjectList.Add(obj);
                // The gizmo now acts on the newly selected mesh.
                if (this.transformControls != null)
                {
                    this.transformControls.Attach(obj);
                }

                // Passes whether a double click preceded this selection.
                this.ModelSelectedAction?.Invoke(isDoubleClick);
            }

            this.Render();
        }

        /// <summary>
        /// Handles three modes in model view: dragging the selected model, hover highlighting when
        /// NoHover is false, and face-snap preview when IsSnapTriangle is set.
        /// </summary>
        private void quasaTia_MouseMove(object sender, MouseEventArgs e)
        {
            if (!IsModelView)
            {
                return;
            }

            Control control = sender as Control;
            // Drag mode returns early and never raycasts for hover or snap.
            if (this.NoHover && !this.IsSnapTriangle)
            {
                // Drags only when the press hit the selected model on the reference plane and no
                // gizmo drag is running.
                if (!this.isTranformCtrlActive && this.moveStartPoint != null && this.moveObject3D != null &&
                    this.selectedObjectList != null && selectedObjectList.Count > 0
                    && this.moveObject3D == selectedObjectList[0])
                {
                    var points = getClickPointAtReferencePlane(control, e);
                    if (points != null && points.Count > 0)
                    {
                        var initPos = this.moveObject3D.Position.Clone();
                        Vector3 newPoint = points[0].Point;
                        // Moves by the plane-hit delta and leaves Z unchanged. Example: an anchor
                        // at (10, 5) and a new hit at (12, 4) move the model by (+2, −1), and (12,
                        // 4) becomes the new anchor.
                        this.moveObject3D.Position.X = this.moveObject3D.Position.X + newPoint.X - this.moveStartPoint.X;
                        this.moveObject3D.Position.Y = this.moveObject3D.Position.Y + newPoint.Y - this.moveStartPoint.Y;
                        this.moveStartPoint = newPoint;
                        this.ModelTransformAction?.Invoke();
                    }
                }
                return;
            }
            // Same pixel-to-−1..1 mapping as getClickedModels, stored in the fields.
            this.mouseX = (float)e.X / (float)control.Width * 2 - 1;
            this.mouseY = -(float)((float)e.Y / (float)control.Height) * 2 + 1;
            Vector3 mouseNear = new Vector3(this.mouseX, this.mouseY, 1).Unproject(this.camera);
            Raycaster ray = new LanriLix.Core.Raycaster(this.camera.Position, mouseNear.Sub(this.camera.Position).Normalize());
            List<Intersect> intersects = ray.IntersectObjects(this.scene.Children, this.initModelCout, true);
            // Hits on the grid, the workplane or the gizmo clear the hover instead of highlighting
            // them.
            if (!this.NoHover)
            {
                if (intersects.Count > 0)
                {
                    if (intersects[0].Object3D.Name != "WorkGrid" && intersects[0].Object3D.Name != "Workplane" && intersects[0].Object3D.Name != "TransformAllControls")
                    {
                        this.setPreSelectObject(intersects[0].Object3D);
                    }
                    else
                    {
                        this.setPreSelectObject(null);
                    }
                }
                else
                {
                    this.setPreSelectObject(null);
                }
            }

            // The preview plane is hidden first, so it stays hidden unless this move finds a face.
            if (this.IsSnapTriangle)
            {
                this.snapedPlane.Visible = false;
                if (intersects.Count > 0)
                {
                    if (intersects[0].Object3D.Name != "WorkGrid" && intersects[0].Object3D.Name != "Workplane" && intersects[0].Object3D.Name != "TransformAllControls")
                    {
                        var face = intersects[0].Face;
                        if (intersects[0].Vertices != null)
                        {
                            Vector3 vA = intersects[0].Vertices[0].Clone();
                            Vector3 vB = intersects[0].Vertices[1].Clone();
                            Vector3 vC = intersects[0].Vertices[2].Clone();

                            // The triangle centroid is averaged from the three vertices and then
                            // moved by the hit object's matrix.
                            Vector3 planeCenter = new Vector3();
                            planeCenter.AddVectors(vA, vB);
                            planeCenter.Add(vC, null);
                            planeCenter.DivideScalar(3);
                            planeCenter = planeCenter.ApplyMatrix4(intersects[0].Object3D.Matrix);

                            // The face normal is (vA−vB)×(vB−vC). It is transformed by the object
                            // matrix with its translation zeroed, so position doesn't affect the
                            // direction.
                            Vector3 cb = vA.Sub(vB, null);
                            Vector3 ab = vB.Sub(vC, null);
                            Vector3 pNormal = cb.Cross(ab).ApplyMatrix4(
                                intersects[0].Object3D.Matrix.Clone().SetPosition(new Vector3())).Normalize();

                            double dValid = 0.00001;
                            this.snapedPlane.Position.Copy(new Vector3());
                            this.snapedPlane.Quaternion.Copy(new Quaternion());
                            // Faces pointing straight down or up are handled apart because the
                            // +Z×normal axis below would be zero for them. A down-facing face
                            // flips the quad 180° about Y, and an up-facing one keeps identity.
                            if (pNormal.DistanceTo(new Vector3(0, 0, -1)) < dValid)
                            {
                                Quaternion quat = new Quaternion();
                                quat = quat.SetFromAxisAngle(new Vector3(0, 1, 0), (float)(Math.PI));
                                this.snapedPlane.Quaternion.Copy(quat);
                            }
                            else if (pNormal.DistanceTo(new Vector3(0, 0, 1)) < dValid)
                            {
                                ;
                            }
                            else
                            {
                                Quaternion quat = new Quaternion();
                                // Rotates the quad's +Z normal onto the face normal about the axis
                                // +Z × normal. Example: a normal of +X gives 90° about +Y.
                                float angle = new Vector3(0, 0, 1).AngleTo(pNormal);
                                var axis = new Vector3(0, 0, 1).Cross(pNormal);
                                axis.Normalize();
                                quat = quat.SetFromAxisAngle(axis, angle);
                                this.snapedPlane.Quaternion.Copy(quat);
                            }

                            // Centers the quad on the face, sets its matrix, and shows it so mouse
                            // up knows a snap target exists.
                            this.snapedPlane.Position.Copy(planeCenter);
                            this.snapedPlane.UpdateMatrixWorld(false);
                            this.snapedPlane.Visible = true;
                            this.ModelTransformAction?.Invoke();
                        }
                    }
                }
                this.Render();
            }
        }

        /// <summary>
        /// Rotates the object so the face with world vertices vA, vB, vC points straight down (−Z)
        /// onto the plate, then drops the object so its lowest point is at z=0.
        /// </summary>
        private void positionModelByNormal(Vector3 vA, Vector3 vB, Vector3 vC, Object3D object3D)
        {
            Vector3 cb = new Vector3();
            Vector3 ab = new Vector3();

            // Uses the same normal formula as the preview, (vA−vB)×(vB−vC), so the face shown is
            // the face applied.
            cb.SubVectors(vA, vB);
            ab.SubVectors(vB, vC);

            cb.Cross(ab);

            Vector3 pNormal = cb.Normalize();

            double dValid = 0.00001;
            Quaternion quat = new Quaternion();

            // A face already pointing down needs no rotation, so quat stays identity.
            if (pNormal.DistanceTo(new Vector3(0, 0, -1)) < dValid)
            {
                ;
            }
            else if (pNormal.DistanceTo(new Vector3(0, 0, 1)) < dValid)
            {
                // A face pointing straight up is flipped 180° about Y, because the cross-product
                // axis would be zero here.
                quat.SetFromAxisAngle(new Vector3(0, 1, 0), (float)(Math.PI));
            }
            else
            {
                // Otherwise it rotates normal onto −Z about normal × (−Z). Example: a normal of +X
                // gives axis +Y and an angle of 90°, which turns +X into −Z.
                float angle = pNormal.AngleTo(new Vector3(0, 0, -1));
                var axis = pNormal.Cross(new Vector3(0, 0, -1));
                axis.Normalize();
                quat = quat.SetFromAxisAngle(axis, angle);
            }

            // Puts the new rotation before the existing orientation, so it turns the object in
            // world terms.
            quat = quat.MultiplyQuaternions(quat, object3D.Quaternion);
            object3D.Quaternion.Copy(quat);
            object3D.UpdateMatrixWorld(false);

            // The world box after rotation gives the lift. A min Z of −12 raises the object by 12.
            Box3 object3DBox3 = Object3DHelper.CalculateWorldBoundingBox(object3D);
            object3D.Position.Z -= object3DBox3.Min.Z;
            object3D.UpdateMatrixWorld(false);
            object3D.Geometry.ComputeVertexNormals(false);
        }

        /// <summary>
        /// Projects a world point and maps −1..1 to pixels. Y is not flipped, so y=0 is the bottom
        /// edge. Example: 800 wide, x 0.5 → 600.
        /// </summary>
        private Vector2 World2Screen(Vector3 xyz)
        {
            Vector2 ret = new Vector2();
            Projector projector = new Projector();
            Vector3 worldXyz = projector.ProjectVector(xyz, this.camera);

            int halfWidth = this.Width / 2;
            int halfHeight = this.Height / 2;
            // Rounds to whole pixels and uses this control's own Width and Height.
            ret.X = (float)Math.Round(worldXyz.X * halfWidth + halfWidth);
            ret.Y = (float)Math.Round(worldXyz.Y * halfHeight + halfHeight);

            return ret;
        }

        /// <summary>
        /// Ends a press. In model view a click on the same pixel changes the selection and may
        /// apply a pending face snap. Every model-view release then refreshes the walls, reports
        /// the move, and resets the drag state.
        /// </summary>
        private void quasaTia_MouseUp(object sender, MouseEventArgs e)
        {
            // Outside model view only the drag state is reset and orbit restored. No selection or
            // move action fires.
            if (!IsModelView)
            {
                this.moveStartPoint = null;
                this.moveObject3D = null;
                this.editorControls.Enabled = true;

                return;
            }

            Vector2 upPoint = new Vector2(e.X, e.Y);
            Vector2 precisePoint = new Vector2(this.mouseDownScreenX, this.mouseDownScreenY);
            // Coordinates are whole pixels, so a distance below 1 means the exact press pixel. Any
            // movement is a drag and leaves the selection unchanged.
            if (upPoint.DistanceTo(precisePoint) < 1f)
            {
                Control control = sender as Control;
                this.mouseX = (float)e.X / (float)control.Width * 2 - 1;
                this.mouseY = -(float)((float)e.Y / (float)control.Height) * 2 + 1;
                Vector3 mouseNear = new Vector3(this.mouseX, this.mouseY, 1).Unproject(this.camera);
                Raycaster ray = new Raycaster(this.camera.Position, mouseNear.Sub(this.camera.Position).Normalize());
                List<Intersect> intersects = ray.IntersectObjects(this.scene.Children, this.initModelCout, true);
                // Clicking the grid, the workplane, the gizmo or empty space clears the selection.
                if (intersects.Count > 0)
                {
                    if (intersects[0].Object3D.Name != "WorkGrid" && intersects[0].Object3D.Name != "Workplane" && intersects[0].Object3D.Name != "TransformAllControls")
                    {
                        this.setSelectedObject(intersects[0].Object3D);
                    }
                    else
                    {
                        this.setSelectedObject(null);
                    }
                }
                else
                {
                    this.setSelectedObject(null);
                }

                // A snap applies only when the last mouse move showed the preview. It uses this
                // click's first hit.
                if (this.IsSnapTriangle)
                {
                    if (this.snapedPlane.Visible)
                    {
                        // The vertices are put into the object's frame with its matrix before
                        // positionModelByNormal computes the normal.
                        Vector3 vA = intersects[0].Vertices[0].Clone().ApplyMatrix4(intersects[0].Object3D.Matrix);
                        Vector3 vB = intersects[0].Vertices[1].Clone().ApplyMatrix4(intersects[0].Object3D.Matrix);
                        Vector3 vC = intersects[0].Vertices[2].Clone().ApplyMatrix4(intersects[0].Object3D.Matrix);
                        Vector3 initPos = intersects[0].Object3D.Position.Clone();
                        Euler initRot = intersects[0].Object3D.Rotation.Clone();
                        this.positionModelByNormal(vA, vB, vC, intersects[0].Object3D);

                        this.snapedPlane.Visible = false;
                        this.IsSnapTriangle = false;
                        // The pre-snap position and rotation are passed out, and snap mode has
                        // been switched off so the next click selects normally.
                        this.AfterModelPositionByFaceAction?.Invoke(intersects[0].Object3D, initPos, initRot);
                    }
                }

                this.Render();
            }

            // Runs after drags too, since a dragged model may now cross a wall.
            this.UpdateBoundingWallVisibility();
            // moveObject3D may be null when the press missed a model. modelInitPosition keeps the
            // value from the last drag-capable press.
            this.ModelMoveMouseUpAction?.Invoke(this.moveObject3D, this.modelInitPosition);
            this.isDoubleClick = false;
            this.moveStartPoint = null;
            this.moveObject3D = null;
            this.editorControls.Enabled = true;
        }

        /// <summary>
        /// Only sets the flag. The selection made on the following release passes it on, and the
        /// end of that release clears it.
        /// </summary>
        private void quasaTia_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.isDoubleClick = true;
        }

        /// <summary>
        /// Escape clears the selection and Delete removes the selected models, only in model view.
        /// </summary>
        private void quasaTia_Keydown(object sender, KeyEventArgs e)
        {
            if (!IsModelView)
            {
                return;
            }

            // KeyData includes modifier keys, so Shift+Delete or Ctrl+Escape match neither case.
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.setSelectedObject(null);
                    break;
                case Keys.Delete:
                    this.DeleteSelectedModel();
                    break;
                default:
                    break;
            }
        }

        private void quasaTia_Keyup(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Computes the geometry's bounding sphere only when none exists, then applies the world
        /// matrix to it.
        /// </summary>
        private Sphere CalculateWorldBoundingShpere(Object3D obj)
        {
            if (obj.Geometry.BoundingSphere == null)
            {
                obj.Geometry.ComputeBoundingSphere();
            }
            return obj.Geometry.BoundingSphere.ApplyMatrix4(obj.MatrixWorld);
        }

        /// <summary>
        /// Lines up the models the packer could not fit (from index onward) in columns just outside
        /// the print area. Columns start on the +X side and switch sides each time a column passes
        /// the back edge at +W/2.
        /// </summary>
        private void AutoPositionOutofRange(int index)
        {
            int spacing = this.printerPamater.Spacing;
            float printLength = this.printerPamater.PrintAreaLength;
            float printWidth = this.printerPamater.PrintAreaWidth;

            // Both trackers start at L/2, so realX > realY is false and the first column goes on
            // the +X side.
            float realX = printLength / 2;
            float realY = printLength / 2;

            float lineWidth = 0;
            float curY = -printWidth / 2;

            // A model is placed before the wrap test, so the one that passes +W/2 still lands in
            // the current column.
            for (int i = index; i < this.ModelGroup.Children.Count; ++i)
            {
                Object3D child = this.ModelGroup.Children[i];

                Box3 box3 = Object3DHelper.CalculateWorldBoundingBox(child);
                // Each footprint adds one spacing. A 30×40 model with spacing 5 has a size of (35,
                // 45).
                Vector2 Size = new Vector2(box3.Max.X - box3.Min.X + spacing, box3.Max.Y - box3.Min.Y + spacing);

                lineWidth = Math.Max(lineWidth, Size.X);
                // With L=220, W=220, spacing 5 and that 30×40 model, X = 110 + 5 + 15 = 130 and Y
                // = −110 + 5 + 20 = −85. curY then becomes −65.
                if (realX > realY)
                {
                    child.Position.X = -(realY + spacing + (box3.Max.X - box3.Min.X) / 2);
                }
                else
                {
                    child.Position.X = realX + spacing + (box3.Max.X - box3.Min.X) / 2;
                }
                // Y stacks from the front edge −W/2, each model taking its height plus spacing.
                child.Position.Y = curY + spacing + (box3.Max.Y - box3.Min.Y) / 2;
                curY += Size.Y;
                // On wrapping, the side that just filled grows by lineWidth. This flips realX >
                // realY, so the next column goes on the opposite side. lineWidth is a running
                // maximum and is never reset.
                if (curY > printWidth / 2)
                {
                    curY = -printWidth / 2;
                    if (realX > realY)
                    {
                        realY += lineWidth;
                    }
                    else
                    {
                        realX += lineWidth;
                    }
                }
                // The matrices are refreshed so later world-box reads see the new position.
                child.UpdateMatrix();
                child.UpdateMatrixWorld(false);
            }
        }

        /// <summary>
        /// Lays all models out with the rectangle packer, centered on the origin, and sends any
        /// overflow to AutoPositionOutofRange. IsAutoPosition repeats this same computation, so
        /// changes here must be mirrored there.
        /// </summary>
        private void AutoPositionProcess()
        {
            // A single model is simply dropped to z=0 and centered at the origin.
            if (this.ModelGroup.Children.Count == 1)
            {
                Box3 box3Center = Object3DHelper.CalculateWorldBoundingBox(this.ModelGroup.Children[0]);
                this.ModelGroup.Children[0].Position.Z = this.ModelGroup.Children[0].Position.Z - box3Center.Min.Z;
                this.ModelGroup.Children[0].Position.X = 0;
                this.ModelGroup.Children[0].Position.Y = 0;
                this.ModelGroup.Children[0].UpdateMatrixWorld(false);
                return;
            }
            //算法1：无序摆放
            int index = 0;
            RectPacker rectPacker = new RectPacker(1, 1);
            float printLength = this.printerPamater.PrintAreaLength;
            float printWidth = this.printerPamater.PrintAreaWidth;
            int spacing = this.printerPamater.Spacing;
            index = 0;
            // index stops at the first model the packer rejects, or equals the count when all fit.
            for (; index < this.ModelGroup.Children.Count; ++index)
            {
                Object3D child = this.ModelGroup.Children[index];
                Box3 box3 = Object3DHelper.CalculateWorldBoundingBox(child);
                // Each model is dropped so its lowest point is at z=0 before measuring.
                child.Position.Z -= box3.Min.Z;
                child.UpdateMatrixWorld(false);

                // The footprint rounds the extent up and adds spacing on both sides. Example: 30.2
                // wide with spacing 5 gives 10 + 31 = 41.
                int w = 2 * spacing + (int)Math.Ceiling(box3.Max.X - box3.Min.X);
                int h = 2 * spacing + (int)Math.Ceiling(box3.Max.Y - box3.Min.Y);

                // The print length and width are the limits passed to the packer. On the first
                // rejection the action fires and packing stops, so later models go to
                // AutoPositionOutofRange.
                if (!rectPacker.addAtEmptySpotAutoGrow(new PackerRect(0, 0, w, h, child, box3),
                    (int)printLength, (int)printWidth))
                {
                    this.TooManyModelAction?.Invoke();
                    break;
                }
            }
            // minX and minY end as the largest x and y over rectPacker.vPositions. Half of each,
            // negated, becomes the offset that centers the packed layout.
            int minX = 0;
            int minY = 0;
            foreach (PackerPos pos in rectPacker.vPositions)
            {
                minX = Math.Max(minX, pos.x);
                minY = Math.Max(minY, pos.y);
            }
            float startX = -(float)minX / 2;
            float startY = -(float)minY / 2;
            foreach (var rect in rectPacker.vRects)
            {
                Mesh curMesh = (Mesh)rect.obj;
                // The mesh center goes to the rect center. Example: offset −100 and a rect at x 0,
                // w 40 give X = −100 + 0 + 20 = −80.
                curMesh.Position.X = startX + rect.x + rect.w / 2f;
                curMesh.Position.Y = startY + rect.y + rect.h / 2f;
                curMesh.UpdateMatrix();
                curMesh.UpdateMatrixWorld(false);
            }

            // Runs even when everything fit. index then equals the count and the loop inside does
            // nothing.
            AutoPositionOutofRange(index);
            Render();

        }

        /// <summary>
        /// Two points match when both X and Y differ by less than 0.1. (0.05, −0.08) matches (0,
        /// 0).
        /// </summary>
        private bool IsSamePoition(float x0, float y0, float x1, float y1)
        {
            if (Math.Abs(x0 - x1) < 0.1 && Math.Abs(y0 - y1) < 0.1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports whether every model already sits, within 0.1, where AutoPositionProcess would
        /// place it. It repeats the packing and the overflow columns without moving X or Y, but it
        /// does drop each model to z=0. An empty group skips both loops and returns true.
        /// </summary>
        private bool IsAutoPosition()
        {
            // One model counts as auto-positioned only when it sits at the origin, matching
            // AutoPositionProcess.
            if (this.ModelGroup.Children.Count == 1)
            {
                if (IsSamePoition(this.ModelGroup.Children[0].Position.X, this.ModelGroup.Children[0].Position.Y, 0, 0))
                {
                    return true;
                }
                return false;
            }
            //算法1：无序摆放
            int index = 0;
            RectPacker rectPacker = new RectPacker(1, 1);
            int spacing = this.printerPamater.Spacing;
            float printLength = this.printerPamater.PrintAreaLength;
            float printWidth = this.printerPamater.PrintAreaWidth;
            index = 0;
            for (; index < this.ModelGroup.Children.Count; ++index)
            {
                Object3D child = this.ModelGroup.Children[index];
                Box3 box3 = Object3DHelper.CalculateWorldBoundingBox(child);
                // This step also moves each model to rest on z=0 as a side effect, as in
                // AutoPositionProcess.
                child.Position.Z -= box3.Min.Z;
                child.UpdateMatrixWorld(false);

                int w = 2 * spacing + (int)Math.Ceiling(box3.Max.X - box3.Min.X);
                int h = 2 * spacing + (int)Math.Ceiling(box3.Max.Y - box3.Min.Y);

                if (!rectPacker.addAtEmptySpotAutoGrow(new PackerRect(0, 0, w, h, child, box3),
                    (int)printLength, (int)printWidth))
                {
                    break;
                }
            }
            int minX = 0;
            int minY = 0;
            foreach (PackerPos pos in rectPacker.vPositions)
            {
                minX = Math.Max(minX, pos.x);
                minY = Math.Max(minY, pos.y);
            }
            float startX = -(float)minX / 2;
            float startY = -(float)minY / 2;
            // 算法1中已经摆放的模型位置正确性判断
            for (int i = 0; i < index && i < this.ModelGroup.Children.Count; ++i)
            {
                // Assumes vRects lists rects in the order they were added, so entry i belongs to
                // child i.
                PackerRect rect = rectPacker.vRects[i];
                Mesh curMesh = (Mesh)rect.obj;
                float x = startX + rect.x + rect.w / 2f;
                float y = startY + rect.y + rect.h / 2f;
                // Any packed model moved away from its computed spot means the layout was edited
                // by hand.
                if (!IsSamePoition(curMesh.Position.X, curMesh.Position.Y, x, y))
                {
                    return false;
                }
            }
            // 算法1中未摆放的模型判定
            {
                // 当前工作区域的几个参数
                float realX = printLength / 2;
                float realY = printLength / 2;
                // 记录顺序摆放时的行宽
                float lineWidth = 0;
                // 记录顺序摆放当前模型的位置y
                float curY = -printWidth / 2;
                // The overflow check repeats AutoPositionOutofRange step by step. Changes to
                // either must be made in both.
                for (int i = index; i < this.ModelGroup.Children.Count; ++i)
                {
                    Object3D child = this.ModelGroup.Children[i];

                    Box3 box3 = Object3DHelper.CalculateWorldBoundingBox(child);
                    Vector2 Size = new Vector2(box3.Max.X - box3.Min.X + spacing, box3.Max.Y - box3.Min.Y + spacing);

                    float retX = 0;
                    lineWidth = Math.Max(lineWidth, Size.X);
                    if (realX > realY)
                    {
                        retX = -(realY + spacing + (box3.Max.X - box3.Min.X) / 2);
                    }
                    else
                    {
                        retX = realX + spacing + (box3.Max.X - box3.Min.X) / 2;
                    }
                    float retY = curY + spacing + (box3.Max.Y - box3.Min.Y) / 2;
                    curY += Size.Y;
                    if (curY > printWidth / 2)
                    {
                        curY = -printWidth / 2;
                        if (realX > realY)
                        {
                            realY += lineWidth;
                        }
                        else
                        {
                            realX += lineWidth;
                        }
                    }
                    // An overflow model that is out of its computed column spot also marks the
                    // layout as manual.
                    if (!IsSamePoition(child.Position.X, child.Position.Y, retX, retY))
                    {
                        return false;
                    }
                }
            }
            // Every model matched its computed position.
            return true;
        }

        #endregion
    }
}
