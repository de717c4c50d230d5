/*
 * Wraps a CTMTextBox inside a PanelEX so the two act as one input box. Colour, radius, text and
 * size settings are held on this control and pushed to the children only during OnLoad, in the
 * order size, then text, radius and font, then colours. The size comes from an enclosing
 * NumericUpDownEX when the control sits in a FlowLayoutPanel inside one, and from PanelSize
 * otherwise. Mouse events on either child re-run the sizing and send the matching ControlState to
 * the other child through SetRefress.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    public partial class MyTextBox : UserControl
    {
        #region 自定义颜色和属性

        /// <summary>
        /// Like the other colour properties, this is read only by LoadAll, which copies it to both
        /// panelEX and textBox during OnLoad. Setting it after load does not reach the children.
        /// </summary>
        public Color BackBorderColor
        {
            get;
            set;
        }

        public Color CommonBackColor
        {
            get;
            set;
        }

        public Color HoverBackColor
        {
            get;
            set;
        }

        public Color DownBackColor
        {
            get;
            set;
        }


        public Color UpBackColor
        {
            get;
            set;
        }


        public Color LeaveBackColor
        {
            get;
            set;
        }

        public Color HoverBorderColor
        {
            get;
            set;
        }

        public Color CommonBorderColor
        {
            get;
            set;
        }

        public Color DownBorderColor
        {
            get;
            set;
        }


        public Color UpBorderColor
        {
            get;
            set;
        }

        public Color DisabledBackColor
        {
            get;
            set;
        }


        public Color DisabledBorderColor
        {
            get;
            set;
        }


        public Color HoverTextColor
        {
            get;
            set;
        }

        public Color CommonTextColor
        {
            get;
            set;
        }

        public Color ClickTextColor
        {
            get;
            set;
        }

        public int BorderWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Copied into textBox.Text on load, replacing the designer text "0" and any Value assigned
        /// before loading.
        /// </summary>
        public String StrText
        {
            get;
            set;
        }

        /// <summary>
        /// Applied to panelEX only, in Load_Text.
        /// </summary>
        public Int32 Radius
        {
            get;
            set;
        }
        /// <summary>
        /// Used for sizing only when there is no NumericUpDownEX host. If it is never set it is
        /// 0×0, so the control and the panel become zero-sized.
        /// </summary>
        public Size PanelSize
        {
            get;
            set;
        }
        #endregion

        public MyTextBox()
        {
            InitializeComponent();
        }

        //创建一个public属性 Value，方便赋值
        public string Value
        {
            // Reads and writes textBox.Text directly, so a change shows at once. A value set
            // before OnLoad is overwritten by StrText.
            get { return textBox.Text; }
            set { this.textBox.Text = value; }
        }
        private void textBox_TextChanged(object sender, EventArgs e)
        { 
            this.textBox.Text = this.Value; 
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // On each load, this step and the two after it replace the children's size, text,
            // font, radius and colours with this control's values.
            Load_setSize();
            Load_Text();
            LoadAll();
        }
        private void Load_Text()
        {
            this.textBox.Text = this.StrText;
            this.panelEX.Radius = this.Radius;
            this.textBox.Font = this.Font;
        }
        private void LoadAll()
        {
            this.panelEX.BackBorderColor = this.textBox.BackBorderColor = BackBorderColor;
            this.panelEX.CommonBackColor = this.textBox.CommonBackColor = CommonBackColor;
            this.panelEX.HoverBackColor = this.textBox.HoverBackColor = HoverBackColor;
            this.panelEX.DownBackColor = this.textBox.DownBackColor = DownBackColor;
            this.panelEX.UpBackColor = this.textBox.UpBackColor = UpBackColor;
            this.panelEX.LeaveBackColor = this.textBox.LeaveBackColor = LeaveBackColor;
            this.panelEX.HoverBorderColor = this.textBox.HoverBorderColor = HoverBorderColor;
            this.panelEX.CommonBorderColor = this.textBox.CommonBorderColor = CommonBorderColor;
            this.panelEX.DownBorderColor = this.textBox.DownBorderColor = DownBorderColor;
            this.panelEX.UpBorderColor = this.textBox.UpBorderColor = UpBorderColor;
            this.panelEX.DisabledBackColor = this.textBox.DisabledBackColor = DisabledBackColor;
            this.panelEX.DisabledBorderColor = this.textBox.DisabledBorderColor = DisabledBorderColor;

            this.panelEX.HoverTextColor = this.textBox.HoverTextColor = HoverTextColor;
            this.panelEX.CommonTextColor = this.textBox.CommonTextColor = CommonTextColor;
            this.panelEX.ClickTextColor = this.textBox.ClickTextColor = ClickTextColor;
        }
        /// <summary>
        /// Gives the control and the panel the same size, makes the text box 2 pixels narrower, and
        /// places it at x = 1, centred vertically. For a 200×35 size and a 14-high text box, the
        /// width is 198 and y = 17 - 7 = 10.
        /// </summary>
        private void Load_setSize()
        {
            if (this.Parent != null)
            {
                System.Windows.Forms.FlowLayoutPanel flp = this.Parent as System.Windows.Forms.FlowLayoutPanel;
                if (flp != null)
                {
                    // Host sizing applies only when the direct parent is a FlowLayoutPanel whose
                    // own parent is a NumericUpDownEX. n.LoadAll() is called before TextBoxSize is
                    // read, and the return skips the PanelSize fallback.
                    NumericUpDownEX n = flp.Parent as NumericUpDownEX;
                    if (n != null)
                    {
                        n.LoadAll();
                        this.Size = n.TextBoxSize;
                        this.panelEX.Size = n.TextBoxSize;
                        this.textBox.Size = new Size(n.TextBoxSize.Width - 2, this.textBox.Height);
                        int y = n.TextBoxSize.Height / 2 - this.textBox.Size.Height / 2;
                        this.textBox.Location = new Point(1, y);
                        return;
                    }
                }
            }
            this.Size = PanelSize;
            this.panelEX.Size = PanelSize;
            this.textBox.Size = new Size(PanelSize.Width - 2, this.textBox.Height);
            int Y = PanelSize.Height / 2 - this.textBox.Size.Height / 2;
            this.textBox.Location = new Point(1, Y);
        }
        /// <summary>
        /// Each mouse handler re-applies the size, then forwards the state to the other child. An
        /// event from the panel refreshes the text box, and any other sender refreshes the panel.
        /// The check compares the runtime type name exactly, so a subclass of PanelEX is treated
        /// like the text box.
        /// </summary>
        public void UserControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Load_setSize();
            if (sender.GetType().Name == "PanelEX")
            {
                this.textBox.SetRefress(ControlState.Up);
                return;
            }
            this.panelEX.SetRefress(ControlState.Up);
        }

        /// <summary>
        /// Leaving either child returns the other one to ControlState.Normal.
        /// </summary>
        public void UserControl_MouseLeave(object sender, System.EventArgs e)
        {
            Load_setSize();
            if (sender.GetType().Name == "PanelEX")
            {
                this.textBox.SetRefress(ControlState.Normal);
                return;
            }
            this.panelEX.SetRefress(ControlState.Normal);
        }

        /// <summary>
        /// Hovering sets ControlState.Highlight on the other child.
        /// </summary>
        public void UserControl_MouseHover(object sender, System.EventArgs e)
        {
            Load_setSize();
            if (sender.GetType().Name == "PanelEX")
            {
                this.textBox.SetRefress(ControlState.Highlight);
                return;
            }
            this.panelEX.SetRefress(ControlState.Highlight);
        }

        /// <summary>
        /// Pressing sets ControlState.Down, and MouseUp later sends ControlState.Up.
        /// </summary>
        public void UserControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Load_setSize();
            if (sender.GetType().Name == "PanelEX")
            {
                this.textBox.SetRefress(ControlState.Down);
                return;
            }
            this.panelEX.SetRefress(ControlState.Down);
        }
    }
}
