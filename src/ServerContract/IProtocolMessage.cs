namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 协议消息
    /// </summary>
    public interface IProtocolMessage
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        string MsgType { get; }

        /// <summary>
        /// 当前链接
        /// </summary>
        INetLink Link { get; }

        /// <summary>
        /// 取得数据
        /// </summary>
        object GetData();
    }
}
