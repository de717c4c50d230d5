using System.Xml.Serialization;
using FenteVo.Printer.SocketUtil.Entity;

namespace FenteVo.Printer.SocketUtil.Service
{
    /// <summary>
    /// 打印机的应答：&lt;Serverdata&gt;&lt;result&gt;0&lt;/result&gt;&lt;seq&gt;-1&lt;/seq&gt;...&lt;/Serverdata&gt;
    /// </summary>
    public class Serverdata
    {
        public int result;
        public int seq;
        public int totalSeq;
        public int maxLen;
        public string printerName;
        public string model;

        [XmlIgnore]
        public SOCKET_STATUS socketStatus;
    }
}
