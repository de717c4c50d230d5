namespace FenteVo.GUI
{
    public enum ImageAlign { MiddleCenter }
}
