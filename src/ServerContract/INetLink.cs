namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 网络连接
    /// </summary>
    public interface INetLink
    {
        /// <summary>
        /// 发送数据
        /// </summary>
        void Send(LinkData data);
    }
}
