/*
 * Shows one LAN printer as a clickable row: a name-and-address label, a status icon on the left
 * and a connection indicator on the right, all laid out by the designer half of the class. Setting
 * PInfo fills the label and derives Status, whose setter swaps the online and busy icons. Setting
 * LinkStatus goes through ChangeView to choose among the spinner, the success icon and the fail
 * icon. The icon changes are marshalled onto the UI thread by the show/hide helpers, and clicks on
 * any child are forwarded as the control's own Click.
 */
using FenteVo.Printer.SocketUtil.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;

namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
    public partial class PrinterLan : UserControl
    {
        /// <summary>
        /// Public field behind PInfo; assigning it directly skips the label and status refresh that
        /// the property setter performs.
        /// </summary>
        public PrinterInfo _info;
        PrinterStatus _status;
        ConSatus _linkStatus;
        bool _showline;

        public PrinterInfo PInfo { get => _info; set {
                _info = value;
                printerName.Text = _info.Name + "-" + _info.IPAddr;
                // Status must be a decimal integer string, because int.Parse throws on null or
                // non-numeric text. A number with no matching PrinterStatus member is still cast
                // and then matches no case in ChangeStatus.
                Status =(PrinterStatus)(int.Parse(_info.Status));
            }
        }
        /// <summary>
        /// The setter reruns ChangeStatus on every assignment, even when the value is unchanged.
        /// </summary>
        public PrinterStatus Status { get => _status; set { _status = value;
                ChangeStatus(value);
            } }

        /// <summary>
        /// The online and busy icons sit at the same spot, so each case hides one before showing
        /// the other. Only Ok shows the online icon, while Busy, Err and Other all show the busy
        /// icon; values outside these four leave both icons as they were.
        /// </summary>
        void ChangeStatus(PrinterStatus value)
        {
            switch (value)
            {
                case PrinterStatus.Ok:
                    HideBusy();
                    ShowOnline();
                    break;
                case PrinterStatus.Busy:
                    HideOnline();
                    ShowBusy();
                    break;
                case PrinterStatus.Err:
                    HideOnline();
                    ShowBusy();
                    break;
                case PrinterStatus.Other:
                    HideOnline();
                    ShowBusy();
                    break;
            }
        }
        /// <summary>
        /// The setter reruns ChangeView on every assignment, even when the value is unchanged.
        /// </summary>
        public ConSatus LinkStatus { get => _linkStatus; set{
                _linkStatus = value;
                ChangeView(value);
            }
        }

        /// <summary>
        /// Toggles the one-pixel separator panel along the bottom edge of the row.
        /// </summary>
        public bool ShowLine { get => _showline; set { _showline = value; line.Visible = _showline; } }

        public PrinterLan()
        {
            // _status is written through the field, so ChangeStatus does not run here, and the
            // online and busy icons keep their designer visibility until Status or PInfo is set.
            _status = PrinterStatus.Ok;
            InitializeComponent();
            // The designer leaves the success icon visible; hiding it means no connection
            // indicator shows until LinkStatus is set.
            HideSuccess();
        }
        delegate void ShowLoadingCommand();
        delegate void EndLoadingCommand();
        delegate void ShowSuccessCommand();
        delegate void HideSuccessCommand();
        delegate void ShowFailCommand();
        delegate void HideFailCommand();
        delegate void ShowBusyCommand();
        delegate void HideBusyCommand();
        delegate void ShowOnlineCommand();
        delegate void HideOnlineCommand();
        public void ChangeView(ConSatus status)
        {
            // Clears the spinner, success and fail icons first, because the spinner and the
            // success icon overlap. At most one indicator remains afterwards, and ConCommon or any
            // unlisted value leaves all three hidden.
            HideSuccess();
            HideFail();
            EndLoading();
            switch (status)
            {
                case ConSatus.ConLoad:
                    ShowLoading();
                    break;
                case ConSatus.ConTrue:
                    ShowSuccess();
                    break;
                case ConSatus.ConFalse:
                    ShowFail();
                    break;
                case ConSatus.ConCommon:
                    break;
                default:
                    break;
            }
        }
        public void ShowLoading()
        {
            // Every show/hide helper follows this shape: off the UI thread it wraps itself in a
            // delegate and calls Invoke. Invoke blocks the caller until the UI thread reruns the
            // method, which then takes the else branch.
            if (loadingCircle.InvokeRequired)
            {
                ShowLoadingCommand command = new ShowLoadingCommand(ShowLoading);
                loadingCircle.Invoke(command);
            }
            else
            {
                loadingCircle.Visible = true;
                // Active is set together with Visible, and EndLoading resets both.
                loadingCircle.Active = true;
            }
        }
        public void EndLoading()
        {
            if (loadingCircle.InvokeRequired)
            {
                EndLoadingCommand command = new EndLoadingCommand(EndLoading);
                loadingCircle.Invoke(command);
            }
            else
            {
                loadingCircle.Visible = false;
                loadingCircle.Active = false;
            }
        }
        public void ShowSuccess()
        {
            if (con_true.InvokeRequired)
            {
                ShowSuccessCommand command = new ShowSuccessCommand(ShowSuccess);
                con_true.Invoke(command);
            }
            else
            {
                con_true.Visible = true;
            }
        }
        public void HideSuccess()
        {
            if (con_true.InvokeRequired)
            {
                HideSuccessCommand command = new HideSuccessCommand(HideSuccess);
                con_true.Invoke(command);
            }
            else
            {
                con_true.Visible = false;
            }
        }
        public void ShowFail()
        {
            if (con_false.InvokeRequired)
            {
                ShowFailCommand command = new ShowFailCommand(ShowFail);
                con_false.Invoke(command);
            }
            else
            {
                con_false.Visible = true;
            }
        }
        public void HideFail()
        {
            if (con_false.InvokeRequired)
            {
                HideFailCommand command = new HideFailCommand(HideFail);
                con_false.Invoke(command);
            }
            else
            {
                con_false.Visible = false;
            }
        }
        void ShowBusy()
        {
            if (busy.InvokeRequired)
            {
                ShowBusyCommand command = new ShowBusyCommand(ShowBusy);
                busy.Invoke(command);
            }
            else
            {
                busy.Visible = true;
            }
        }
        void HideBusy()
        {
            if (busy.InvokeRequired)
            {
                HideBusyCommand command = new HideBusyCommand(HideBusy);
                busy.Invoke(command);
            }
            else
            {
                busy.Visible = false;
            }
        }
        void ShowOnline()
        {
            if (online.InvokeRequired)
            {
                ShowOnlineCommand command = new ShowOnlineCommand(ShowOnline);
                online.Invoke(command);
            }
            else
            {
                online.Visible = true;
            }
        }
        void HideOnline()
        {
            if (online.InvokeRequired)
            {
                HideOnlineCommand command = new HideOnlineCommand(HideOnline);
                online.Invoke(command);
            }
            else
            {
                online.Visible = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void printerName_Click(object sender, EventArgs e)
        {
            // Each child's click handler raises the control's own Click, so a parent subscribed to
            // Click sees a press anywhere on the row.
            this.OnClick(EventArgs.Empty);
        }

        private void online_Click(object sender, EventArgs e)
        {
            this.OnClick(EventArgs.Empty);
        }

        private void busy_Click(object sender, EventArgs e)
        {
            this.OnClick(EventArgs.Empty);
        }

        private void con_false_Click(object sender, EventArgs e)
        {
            this.OnClick(EventArgs.Empty);
        }

        private void con_true_Click(object sender, EventArgs e)
        {
            this.OnClick(EventArgs.Empty);
        }
    }
}
