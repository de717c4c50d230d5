namespace SelsaRen
{
    /// <summary>
    /// Printer kinds; values are what PrinterParameter.PrinterType holds.
    /// </summary>
    public enum PrinterType
    {
        AwP = 0,
        DORDEVO = 1,
        M1 = 2,
        Q1 = 3
    }

    /// <summary>
    /// Build volume in mm, centred on the origin (X from -Length/2 to Length/2, Y over Width, Z from
    /// 0 to Height), and the gap kept between models when they are laid out.
    /// </summary>
    public class PrinterParameter
    {
        public PrinterParameter()
        {
            PrintAreaLength = 220;
            PrintAreaWidth = 220;
            PrintAreaHeight = 250;
            Spacing = 5;
        }

        public float PrintAreaLength { get; set; }

        public float PrintAreaWidth { get; set; }

        public float PrintAreaHeight { get; set; }

        public float CenterX { get; set; }

        public float CenterY { get; set; }

        public int Spacing { get; set; }

        public int PrinterType { get; set; }
    }
}
