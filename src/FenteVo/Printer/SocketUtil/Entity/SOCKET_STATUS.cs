/*
 * Tags a socket event as a message, a close or an error.
 */
namespace FenteVo.Printer.SocketUtil.Entity
{
    public enum SOCKET_STATUS
    {
        MESSAGE,
        CLOSE,
        ERROR
    }
}
