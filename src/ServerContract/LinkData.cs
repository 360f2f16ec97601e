namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 连接上发送的数据
    /// </summary>
    public abstract class LinkData
    {
    }
}
