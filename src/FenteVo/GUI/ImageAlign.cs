namespace FenteVo.GUI
{
    /// <summary>
    /// Where PictureEX puts its background image.
    /// </summary>
    public enum ImageAlign
    {
        TopCenter,
        MiddleCenter,
        BottomCenter
    }
}
