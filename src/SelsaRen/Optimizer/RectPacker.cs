namespace SelsaRen.Optimizer
{
    public class RectPacker { }
}
