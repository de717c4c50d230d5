using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Controls.NewDesign;
using Xunit;

namespace FenteVo.Printer.Tests
{
    public class GuiTests
    {
        [Fact]
        public void DoubleNumScrollBoxClampsStepsAndReportsThem()
        {
            using (DoubleNumScrollBox box = new DoubleNumScrollBox { Max = 3000D, Min = -3000D, StartValue = 2999.5D })
            {
                List<double> reported = new List<double>();
                box.ValueChangedCallback = reported.Add;
                box.NumGrow(1);
                Assert.Equal(new[] { 3000D }, reported);
                Assert.Equal(3000D, box.Value);
            }
        }

        [Fact]
        public void AngleNumScrollBoxTakesDoubleLimitsAndWrapsPastMax()
        {
            using (AngleNumScrollBox box = new AngleNumScrollBox { Max = 360D, Min = 0D, StartValue = 359D })
            {
                double reported = -1;
                box.ValueChangedCallback = v => reported = v;
                box.NumGrow(2);
                Assert.Equal(1D, reported);
                Assert.Equal(1D, box.Value);
            }
        }

        [Fact]
        public void PrinterListScrollbarKeepsValueInRangeAndSizesThumb()
        {
            using (PrinterListScrollbar bar = new PrinterListScrollbar { Size = new Size(10, 240), Maximum = 600, LargeChange = 200 })
            {
                bar.Value = 1000;
                Assert.Equal(400, bar.Value);
                bar.Value = -5;
                Assert.Equal(0, bar.Value);
                Assert.Equal(80, bar.GetThumbHeight());
            }
        }

        [Fact]
        public void MessageWinBaseHeaderDragsAndCloseCancels()
        {
            using (MessageWinBase win = new MessageWinBase { Title = "T", StartPosition = FormStartPosition.Manual, Location = new Point(100, 100) })
            {
                win.Show();
                win.mouseDown_Event(null, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                win.mouseMove_Event(null, new MouseEventArgs(MouseButtons.Left, 0, 15, 8, 0));
                Assert.Equal(new Point(105, 103), win.Location);
                ((Button)win.Controls.Find("close_button", true)[0]).PerformClick();
                Assert.Equal(DialogResult.Cancel, win.DialogResult);
                Assert.False(win.Visible);
            }
        }
    }
}
