namespace FenteVo.Printer.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("FenteVo.Printer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap close_button
        {
            get { return (Bitmap)ResourceManager.GetObject("close_button", resourceCulture); }
        }

        internal static Bitmap success
        {
            get { return (Bitmap)ResourceManager.GetObject("success", resourceCulture); }
        }

        internal static Bitmap pull_back
        {
            get { return (Bitmap)ResourceManager.GetObject("pull_back", resourceCulture); }
        }

        internal static Bitmap whirling
        {
            get { return (Bitmap)ResourceManager.GetObject("whirling", resourceCulture); }
        }

        internal static Bitmap spread_up
        {
            get { return (Bitmap)ResourceManager.GetObject("spread_up", resourceCulture); }
        }

        internal static Bitmap right_Nozzle
        {
            get { return (Bitmap)ResourceManager.GetObject("right_Nozzle", resourceCulture); }
        }

        internal static Bitmap location
        {
            get { return (Bitmap)ResourceManager.GetObject("location", resourceCulture); }
        }

        internal static Bitmap left_Nozzle
        {
            get { return (Bitmap)ResourceManager.GetObject("left_Nozzle", resourceCulture); }
        }

        internal static Bitmap Nozzle_Swich
        {
            get { return (Bitmap)ResourceManager.GetObject("Nozzle_Swich", resourceCulture); }
        }

        internal static Bitmap unwanted
        {
            get { return (Bitmap)ResourceManager.GetObject("unwanted", resourceCulture); }
        }

        internal static Bitmap logo
        {
            get { return (Bitmap)ResourceManager.GetObject("logo", resourceCulture); }
        }

        internal static Bitmap load
        {
            get { return (Bitmap)ResourceManager.GetObject("load", resourceCulture); }
        }

        internal static Bitmap active_right_nozzle
        {
            get { return (Bitmap)ResourceManager.GetObject("active_right_nozzle", resourceCulture); }
        }

        internal static Bitmap active_nozzle_swicht
        {
            get { return (Bitmap)ResourceManager.GetObject("active_nozzle_swicht", resourceCulture); }
        }

        internal static Bitmap active_left_nozzle
        {
            get { return (Bitmap)ResourceManager.GetObject("active_left_nozzle", resourceCulture); }
        }

        internal static Bitmap Zoom
        {
            get { return (Bitmap)ResourceManager.GetObject("Zoom", resourceCulture); }
        }

        internal static Bitmap Printerconnected
        {
            get { return (Bitmap)ResourceManager.GetObject("Printerconnected", resourceCulture); }
        }

        internal static Bitmap working
        {
            get { return (Bitmap)ResourceManager.GetObject("working", resourceCulture); }
        }

        internal static Bitmap warning
        {
            get { return (Bitmap)ResourceManager.GetObject("warning", resourceCulture); }
        }

        internal static Bitmap thememodel
        {
            get { return (Bitmap)ResourceManager.GetObject("thememodel", resourceCulture); }
        }

        internal static Bitmap single_layer
        {
            get { return (Bitmap)ResourceManager.GetObject("single_layer", resourceCulture); }
        }

        internal static Bitmap scrollbar
        {
            get { return (Bitmap)ResourceManager.GetObject("scrollbar", resourceCulture); }
        }

        internal static Bitmap refresh
        {
            get { return (Bitmap)ResourceManager.GetObject("refresh", resourceCulture); }
        }

        internal static Bitmap popup_mirror
        {
            get { return (Bitmap)ResourceManager.GetObject("popup_mirror", resourceCulture); }
        }

        internal static Bitmap multi_layer
        {
            get { return (Bitmap)ResourceManager.GetObject("multi_layer", resourceCulture); }
        }

        internal static Bitmap download_1
        {
            get { return (Bitmap)ResourceManager.GetObject("download_1", resourceCulture); }
        }

        internal static Bitmap download
        {
            get { return (Bitmap)ResourceManager.GetObject("download", resourceCulture); }
        }

        internal static Bitmap delete_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("delete_mode", resourceCulture); }
        }

        internal static Bitmap close_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("close_normal", resourceCulture); }
        }

        internal static Bitmap add_model1
        {
            get { return (Bitmap)ResourceManager.GetObject("add_model1", resourceCulture); }
        }

        internal static Bitmap Printerworking
        {
            get { return (Bitmap)ResourceManager.GetObject("Printerworking", resourceCulture); }
        }

        internal static Bitmap PrinterDisconnected
        {
            get { return (Bitmap)ResourceManager.GetObject("PrinterDisconnected", resourceCulture); }
        }
    }
}
