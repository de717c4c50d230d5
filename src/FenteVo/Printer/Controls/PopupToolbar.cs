/*
 * A small draggable toolbar with rounded corners that floats over the main form's model view. Its
 * buttons act on the models selected in mainForm.ModelViewer, and the move-type actions are
 * recorded through mainForm.commandManager. Dragging with the left button moves the toolbar, and
 * its position is kept inside the model view's width and the parent's height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FenteVo.GUI;
using FenteVo.Printer.MainWindow;
using LanriLix.Math;

namespace FenteVo.Printer.Controls
{
    public partial class PopupToolbar : UserControl
    {
        private MainForm mainForm = null;
        Point mousePoint;

        public PopupToolbar(MainForm form)
        {
            InitializeComponent();
            mainForm = form;
        }

        /// <summary>
        /// Runs on Load, so the rounded region is built from the size the control has at that
        /// point.
        /// </summary>
        void User_Load_1(object sender, EventArgs e)
        {
            SetWindowRegion();
        }

        // 设置Toolbar框的形状
        public void SetWindowRegion()
        {
            GraphicsPath FormPath = new GraphicsPath();

            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 10);           
            // Clicks and drawing outside the rounded outline fall outside the region and do not
            // reach the control.
            this.Region = new Region(FormPath);
        }

        /// <summary>
        /// Each corner arc is drawn in a fixed 20x20 box, giving 10-pixel corners. For a 64x279
        /// rectangle the boxes sit at (0,0), (44,0), (44,259) and (0,259), traced clockwise from
        /// the top-left.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = 20;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(arcRect, 180, 90);

            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }

        private void PopupToolbar_MouseDown(object sender, MouseEventArgs e)
        {
            // The grab offset is in the control's own coordinates, and MouseMove keeps the drag
            // relative to it.
            mousePoint = new Point(e.X, e.Y);
        }

        private void PopupToolbar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: Location (100,50), grabbed at (5,5), mouse now at (15,8) gives a new
                // position of (110,53).
                int newX = this.Location.X + e.X - mousePoint.X;
                int newY = this.Location.Y + e.Y - mousePoint.Y;

                int maxX = mainForm.ModelViewWidth - this.Width;
                int maxY = this.Parent.Height - this.Height;
                // Each axis is clamped to 0 or below, then to its max or above, so the toolbar
                // stays inside the model view width and the parent height.
                this.Location = new Point(newX < 0 ? 0 : (newX > maxX ? maxX : newX),
                                          newY < 0 ? 0 : (newY > maxY ? maxY : newY));
            }
        }

        public void Relocate(int x, int y)
        {
            this.Location = new Point(x, y);
        }

        private void copy_button_Click(object sender, EventArgs e)
        {
            if (mainForm != null)
            {
                CopySetting copySetting = new CopySetting(mainForm);
                copySetting.ShowDialog();
            }
        }

        private void delete_button_Click(object sender, EventArgs e)
        {
            if (mainForm != null)
            {
                if (mainForm.ModelViewer.SelectedModels.Count > 0)
                {
                    List<LanriLix.Core.Object3D> models = mainForm.ModelViewer.SelectedModels;
                    for (int i = 0; i < models.Count; i++)
                    {
                        // A remove command is recorded for each selected model before
                        // DeleteSelectedModel runs.
                        mainForm.commandManager.RemoveObjectCommand(models[i]);
                    }
                }

                mainForm.ModelViewer.DeleteSelectedModel();
            }
        }

        private void center_button_Click(object sender, EventArgs e)
        {
            if (mainForm != null)
            {
                LanriLix.Core.Object3D model = null;
                Vector3 oldVec = null;
                if (mainForm.ModelViewer.SelectedModels.Count > 0)
                {
                    // Only the first selected model gets an undo entry, holding its position from
                    // before and after the centering.
                    model = mainForm.ModelViewer.SelectedModels[0];
                    oldVec = model.Position.Clone();
                }
                mainForm.ModelViewer.CenterSelectedModel();
                if (model != null && oldVec != null)
                    mainForm.commandManager.TranslateObjectCommand(model, oldVec, model.Position.Clone());
                mainForm.attributesBox.UpdateText();
            }
        }

        private void flatten_button_Click(object sender, EventArgs e)
        {
            if (mainForm != null)
            {
                LanriLix.Core.Object3D model = null;
                Vector3 oldVec = null;
                if (mainForm.ModelViewer.SelectedModels.Count > 0)
                {
                    model = mainForm.ModelViewer.SelectedModels[0];
                    oldVec = model.Position.Clone();
                }
                // Same capture-act-record pattern as centering, with flattening as the action. The
                // attributes box is refreshed afterwards to show the new values.
                mainForm.ModelViewer.FlattenSelectedModel();            
                if (model != null && oldVec != null)
                    mainForm.commandManager.TranslateObjectCommand(model, oldVec, model.Position.Clone());
                mainForm.attributesBox.UpdateText();
            }
        }
        
    }
}
