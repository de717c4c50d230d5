namespace FenteVo.Printer.SocketUtil.Entity
{
    /// <summary>
    /// 打印机信息（搜索或连接得到）
    /// </summary>
    public class PrinterInfo
    {
        public string Name { get; set; }

        public string IPAddr { get; set; }

        public string Status { get; set; }

        public string Type { get; set; }
    }
}
