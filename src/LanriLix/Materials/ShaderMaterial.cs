namespace LanriLix.Materials
{
    public class ShaderMaterial : Material { }
}
