namespace FenteVo.Printer.SocketUtil.Service
{
    public class Serverdata { }
}
