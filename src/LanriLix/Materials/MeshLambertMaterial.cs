namespace LanriLix.Materials
{
    public class MeshLambertMaterial : Material { }
}
