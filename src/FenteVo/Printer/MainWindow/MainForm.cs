using Velveren.Core.Desgin.Patterns;
using Velveren.Core.Tool;
using Velveren.ImgCompoundTool;
using FenteVo.GUI;
using FenteVo.OpenGL;
using FenteVo.Printer;
using FenteVo.Printer.Controls;
using FenteVo.Printer.Version;
using FenteVo.Utilitys;
using Velveren.Utilitys;
using Velveren.ZseriesSlice;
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
