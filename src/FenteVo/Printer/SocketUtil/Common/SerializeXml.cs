namespace FenteVo.Printer.SocketUtil.Common
{
    public static class SerializeXml { }
}
