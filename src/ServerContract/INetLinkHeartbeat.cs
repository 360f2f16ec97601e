using System;

namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 网络连接上的心跳
    /// </summary>
    public interface INetLinkHeartbeat
    {
        /// <summary>
        /// 心跳时钟
        /// </summary>
        int HeartbeatTimer { get; }

        /// <summary>
        /// 处理方式
        /// </summary>
        Action<INetLink, IProtocolContext> OnHeart { get; }
    }
}
