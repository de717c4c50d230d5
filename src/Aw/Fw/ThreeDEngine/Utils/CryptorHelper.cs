namespace Aw.Fw.ThreeDEngine.Utils
{
    public static class CryptorHelper { }
}
