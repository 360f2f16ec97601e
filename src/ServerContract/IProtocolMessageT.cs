namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 带类型数据的协议消息
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    public interface IProtocolMessage<T> : IProtocolMessage
    {
        /// <summary>
        /// 数据
        /// </summary>
        T Data { get; }
    }
}
