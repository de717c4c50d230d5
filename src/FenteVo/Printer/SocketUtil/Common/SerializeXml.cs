using System;
using System.IO;
using System.Xml.Serialization;

namespace FenteVo.Printer.SocketUtil.Common
{
    /// <summary>
    /// 对象与XML文本的互转
    /// </summary>
    public static class SerializeXml
    {
        public static string SerializableObj<T>(T obj)
        {
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(sw, obj);
                return sw.ToString();
            }
        }

        /// <summary>
        /// msg 为 null 表示成功；失败时返回 default(T)，msg 为错误信息
        /// </summary>
        public static T DeSerializableObj<T>(string text, out string msg)
        {
            msg = null;
            try
            {
                using (StringReader sr = new StringReader(text))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
                }
            }
            catch (Exception ex)
            {
                msg = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                return default(T);
            }
        }
    }
}
