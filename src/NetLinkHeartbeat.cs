/*
 * Holds one heartbeat setting for a network link: an integer timer value and a callback taking the
 * link and protocol context. Both are fixed at construction and exposed only through the explicit
 * INetLinkHeartbeat members.
 */
using System;
using Calabash.Platform.Protocol.ServerContract;

namespace Calabash.Platform.Utility
{
    /// <summary>
    /// 网络连接上的心跳
    /// </summary>
    class NetLinkHeartbeat : INetLinkHeartbeat
    {
        private int heartbeatTimer;
        private Action<INetLink, IProtocolContext> action;

        /// <summary>
        /// 构造函数
        /// </summary>
        internal NetLinkHeartbeat(int heartbeatTimer, Action<INetLink, IProtocolContext> action)
        {
            this.heartbeatTimer = heartbeatTimer;
            // Stored as given; a null callback is not rejected here, so OnHeart can return null.
            this.action = action;
        }

        #region 接口实现
        /// <summary>
        /// Gets 心跳时钟
        /// </summary>
        int INetLinkHeartbeat.HeartbeatTimer
        {
            get { return heartbeatTimer; }
        }

        /// <summary>
        /// Gets 处理方式
        /// </summary>
        Action<INetLink, IProtocolContext> INetLinkHeartbeat.OnHeart
        {
            get { return action; }
        }
        #endregion
    }
}
