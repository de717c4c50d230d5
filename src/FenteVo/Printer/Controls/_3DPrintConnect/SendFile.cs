/*
 * Passes a message string to the static SocketHelper and can close its web socket. SendMsg
 * swallows any exception, so a failed send ends silently. The completion callback SendOver ignores
 * the result it receives.
 */
using FenteVo.Printer.MainWindow;
using FenteVo.Printer.SocketUtil.NetConnUtil;
using System;

namespace FenteVo.Printer.Controls._3DPrintConnect
{
    public class SendFile
    {
        #region Constructor
        public SendFile()
        {

        }
        #endregion

        #region Field
        public PrinterConnect printerConnect;
        public LoadPrinter loadPrinter;
        #endregion

        #region Private Method
        /// <summary>
        /// 发送message信息
        /// </summary>
        /// <param name="msg">发送的信息</param>
        public void SendMsg(string msg)
        {
            try
            {
                SendMessage(msg);
            }
            catch (Exception)
            {

            }
        }

        //发送文件具体方法
        private void SendMessage(string msg)
        {
            // PartIndex lives on the static SocketHelper, so resetting it to 1 before each send
            // affects every other user of that helper.
            SocketHelper.PartIndex = 1;
            SocketHelper.SendMsg(msg, SendOver);
        }
        #endregion

        #region Event
        /// <summary>
        /// The flag passed on completion is discarded here.
        /// </summary>
        public static void SendOver(bool obj)
        {
        }
        #endregion

        public void CloseSocket()
        {
            SocketHelper.CloseWebSocket();
        }
    }
}
