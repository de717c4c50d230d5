namespace FenteVo.Printer.SocketUtil.Entity
{
    /// <summary>
    /// 传送文件的消息参数
    /// </summary>
    public class ParamDto
    {
        public string State { get; set; }
        public string IP { get; set; }
        public string Action { get; set; }
        public string Message { get; set; }
        public string cmd { get; set; }
        public int Port { get; set; }
        public string FileName { get; set; }
        public string FileSize { get; set; }
        public string Guid { get; set; }
        public int SumCnt { get; set; }
        public int CurCnt { get; set; }
        public string PrinterType { get; set; }
    }
}
