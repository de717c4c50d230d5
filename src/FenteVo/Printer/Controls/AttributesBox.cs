/*
 * Lets the user edit an object's position, scale and rotation in one of two modes. In the expanded
 * mode the box is 240 wide and shows three docked editors. In the collapsed mode it is 48 wide and
 * shows a bar of icon buttons, each opening one of MainForm's floating positionBox, scaleBox or
 * rotationBox. Attatch binds the same object to all six editors, and UpdateText refreshes
 * whichever set the current mode shows. Popups are only reached through mainForm, so it must be
 * set before any of them is touched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.MainWindow;
using LanriLix.Core;

namespace FenteVo.Printer.Controls
{
    public partial class AttributesBox : UserControl
    {
        /// <summary>
        /// Gives access to MainForm's three floating boxes, used in the collapsed mode.
        /// </summary>
        private MainForm mainForm;
        private Object3D object3D;

        public AttributesBox(MainForm parent)
        {
            // The docked editors are built in InitializeComponent with this.mainForm, so it is
            // stored first.
            this.mainForm = parent;
            this.InitializeComponent();

            // This overrides the designer's ShowCloseButton = true so the docked editors show no
            // close button, and keeps the bar hidden so the box opens expanded.
            this.barPanel.Visible = false;
            this.positionControl.ShowCloseButton = false;
            this.scaleControl.ShowCloseButton = false;
            this.rotateControl.ShowCloseButton = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            this.SetFont();
            this.UpdateText();
            base.OnLoad(e);
        }

        private void SetFont()
        {
           
        }
        
        public void Relocate(int x, int y)
        {
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// Called with false when the box collapses and with true when it expands; a null value is
        /// skipped.
        /// </summary>
        public Action<bool> DisplayAction { get; set; }

        public void UpdateText()
        {
            // A hidden bar means expanded mode, so only the docked editors are refreshed.
            // Otherwise only popups that are open are refreshed, and closed ones are refreshed
            // when opened through ShowAndUpdate.
            if (this.barPanel.Visible == false)
            {
                this.positionControl.UpdateText();
                this.scaleControl.UpdateText();
                this.rotateControl.UpdateText();
            }
            else
            {
                if (this.mainForm.positionBox.Visible)
                {
                    this.mainForm.positionBox.UpdateText();
                }
                if (this.mainForm.scaleBox.Visible)
                {
                    this.mainForm.scaleBox.UpdateText();
                }
                if (this.mainForm.rotationBox.Visible)
                {
                    this.mainForm.rotationBox.UpdateText();
                }
            }
        }

        /// <summary>
        /// Both the docked editors and the floating boxes get the object, so switching modes never
        /// shows an unbound editor.
        /// </summary>
        public void Attatch(Object3D obj)
        {
            this.object3D = obj;
            this.positionControl.Attatch(obj);
            this.scaleControl.Attatch(obj);
            this.rotateControl.Attatch(obj);
            this.mainForm.positionBox.Attatch(obj);
            this.mainForm.scaleBox.Attatch(obj);
            this.mainForm.rotationBox.Attatch(obj);
            this.UpdateText();
        }

        /// <summary>
        /// Unlike Attatch, this does not call UpdateText afterwards.
        /// </summary>
        public void Detach()
        {
            this.object3D = null;
            this.positionControl.Detach();
            this.scaleControl.Detach();
            this.rotateControl.Detach();
            this.mainForm.positionBox.Detach();
            this.mainForm.scaleBox.Detach();
            this.mainForm.rotationBox.Detach();
        }

        #region event
        private void showBar_Click(object sender, EventArgs e)
        {
            // This collapses the box: width 48 matches barPanel, and the hidden docked editors are
            // also disabled.
            this.Width = 48;
            this.barPanel.Visible = true;
            this.positionControl.Visible = false;
            this.scaleControl.Visible = false;
            this.rotateControl.Visible = false;
            this.barPanel.Enabled = true;
            this.positionControl.Enabled = false;
            this.scaleControl.Enabled = false;
            this.rotateControl.Enabled = false;

            if (this.DisplayAction != null)
            {
                this.DisplayAction(false);
            }
        }

        private void showBox_Click(object sender, EventArgs e)
        {
            // Expanding closes all three popups so that a floating and a docked editor for the
            // same value are never shown together.
            this.Width = 240;
            this.barPanel.Visible = false;
            this.positionControl.Visible = true;
            this.scaleControl.Visible = true;
            this.rotateControl.Visible = true;
            this.barPanel.Enabled = false;
            this.positionControl.Enabled = true;
            this.scaleControl.Enabled = true;
            this.rotateControl.Enabled = true;
            this.mainForm.positionBox.Hide();
            this.mainForm.scaleBox.Hide();
            this.mainForm.rotationBox.Hide();
            this.positionControl.UpdateText();
            this.scaleControl.UpdateText();
            this.rotateControl.UpdateText();
            if (this.DisplayAction != null)
            {
                this.DisplayAction(true);
            }
        }

        private void showPosition_Click(object sender, EventArgs e)
        {
            // A second click on the same button closes its box; a click on another button closes
            // the other two boxes first, so at most one is open.
            if (this.mainForm.positionBox.Visible)
            {
                this.mainForm.positionBox.Hide();
                return;
            }

            this.mainForm.scaleBox.Hide();
            this.mainForm.rotationBox.Hide();
            // X is kept from the box's current location, while Y is the button's Y inside
            // barPanel; for example, for position the box moves to Y = 42 (scale uses 78 and
            // rotation uses 114).
            this.mainForm.positionBox.Relocate(this.mainForm.positionBox.Location.X, 
                this.showPosition.Location.Y);
            this.mainForm.positionBox.ShowAndUpdate();
        }

        private void showScale_Click(object sender, EventArgs e)
        {
            if (this.mainForm.scaleBox.Visible)
            {
                this.mainForm.scaleBox.Hide();
                return;
            }

            this.mainForm.positionBox.Hide();
            this.mainForm.rotationBox.Hide();
            this.mainForm.scaleBox.Relocate(
                this.mainForm.scaleBox.Location.X,
                this.showScale.Location.Y);
            this.mainForm.scaleBox.ShowAndUpdate();
        }

        private void showRotation_Click(object sender, EventArgs e)
        {
            if (this.mainForm.rotationBox.Visible)
            {
                this.mainForm.rotationBox.Hide();
                return;
            }

            this.mainForm.positionBox.Hide();
            this.mainForm.scaleBox.Hide();
            this.mainForm.rotationBox.Relocate(
                this.mainForm.rotationBox.Location.X,
                this.showRotation.Location.Y);
            this.mainForm.rotationBox.ShowAndUpdate();
        }
        #endregion
    }
}
