using FenteVo.GUI;
using FenteVo.Printer;
using FenteVo.Printer.Controls;
using Newtonsoft.Json.Linq;
using OpenTK.Graphics;
using System.Drawing.Imaging;
using System.Management;
using System.Windows.Forms;

namespace FenteVo.Printer.MainWindow
{
    public partial class MainForm : ShadowForm
    {
        
    }
}
