#region Using Directives

using System;
using System.Windows.Forms;


#endregion

namespace MyDownloader.App.SingleInstancing
{
    /// <summary>
    /// SingleInstancing异常的异常类
    /// </summary>
    [Serializable]
    public class SingleInstancingException : Exception
    {
        ///<summary>
        /// SingleInstancingException的构造函数
        ///</summary>
        public SingleInstancingException() : base()
        {
        }

        ///<summary>
        /// SingleInstancingException的构造函数
        ///</summary>
        ///<param name="message">异常描述信息</param>
        public SingleInstancingException(string message) : base(message)
        {
        }

        ///<summary>
        /// SingleInstancingException的构造函数
        ///</summary>
        ///<param name="message">异常描述信息</param>
        ///<param name="inner">异常原因</param>
        public SingleInstancingException(string message, Exception inner) : base(message, inner)
        {
        }

        ///<summary>
        /// SingleInstancingException的构造函数（用于序列化）
        ///</summary>
        ///<param name="info">序列化信息</param>
        ///<param name="context">序列化上下文</param>
        protected SingleInstancingException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
