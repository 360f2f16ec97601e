namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 协议上下文
    /// </summary>
    public interface IProtocolContext
    {
    }
}
