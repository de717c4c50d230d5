/*
 * Marks whether a send carries a message or data.
 */
namespace FenteVo.Printer.SocketUtil.NetConnUtil
{
    public enum SendType
    {
        Message,
        Data
    }
}
