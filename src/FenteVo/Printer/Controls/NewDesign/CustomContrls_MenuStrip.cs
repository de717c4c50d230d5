/*
 * A MenuStrip whose drawing is handed to a CustomProfessionalRenderer built from a theme color
 * that defaults to gray.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace FenteVo.Printer.Controls.NewDesign
{
    public class CustomContrls_MenuStrip : MenuStrip
    {

        public CustomContrls_MenuStrip()
        {
            _themeColor = Color.Gray;            
            InitializeComponent();            
            this.Renderer = new CustomProfessionalRenderer(_themeColor);
        }

        private Color _themeColor;

        private IContainer components;

        public Color ThemeColor
        {
            get{return _themeColor;}
            set { _themeColor = value;
              // Assigning a new renderer is what applies the color here; changing the field alone
              // would leave the existing renderer in place.
              this.Renderer =new  CustomProfessionalRenderer(_themeColor);  
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

    }
}
