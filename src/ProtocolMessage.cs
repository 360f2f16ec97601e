/*
 * A message carrying the link it came from, a message type string and a typed payload, all set
 * only in the constructor. Every member is an explicit interface implementation, so it can be
 * reached only through an IProtocolMessage<T> or IProtocolMessage reference.
 */
using Calabash.Platform.Protocol.ServerContract;

namespace Calabash.Platform.Utility
{
    /// <summary>
    /// 协议消息
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    internal class ProtocolMessage<T> : IProtocolMessage<T> where T : class
    {
        private INetLink link;
        private string msgType;
        private T data;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="link">当前链接</param>
        /// <param name="msgType">本次消息类型</param>
        /// <param name="data">本次数据</param>
        internal ProtocolMessage(INetLink link, string msgType, T data)
        {
            this.link = link;
            this.msgType = msgType;
            this.data = data;
        }

        #region IProtocolMessage<T> 成员

        T IProtocolMessage<T>.Data
        {
            get { return data; }
        }
        #endregion

        #region IProtocolMessage 成员
        string IProtocolMessage.MsgType
        {
            get { return msgType; }
        }

        INetLink IProtocolMessage.Link
        {
            get { return link; }
        }

        /// <summary>
        /// Returns the same object as Data, typed as object for callers that hold only the
        /// non-generic interface.
        /// </summary>
        object IProtocolMessage.GetData()
        {
            return data;
        }

        #endregion
    }
}
