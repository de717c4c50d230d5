using System.Drawing;
using System.Windows.Forms;
using FenteVo.Printer.MainWindow;
using Xunit;

namespace FenteVo.Printer.Tests
{
    public class MainWindowTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void MainWindowOpensWithItsPanelsAndTheView()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.NotNull(form.ModelViewer);
                Assert.Same(Find<Panel>(form, "view_panel"), form.ModelViewer.Parent);
                Assert.True(Find<Control>(form, "flowTopBtnPanel").Visible);
                Assert.True(Find<Control>(form, "more_button").Visible);
            }
        }

        [Fact]
        public void MaxButtonMaximizesThenRestores()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Rectangle normal = form.Bounds;
                Button max = Find<Button>(form, "max_button");
                max.PerformClick();
                Assert.Equal(Screen.FromControl(form).WorkingArea, form.Bounds);
                max.PerformClick();
                Assert.Equal(normal, form.Bounds);
            }
        }
    }
}
