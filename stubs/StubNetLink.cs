// 替身：平台服务器交给本库的网络连接（服务器不在此处），按序记下所发的每份数据。
using System.Collections.Generic;
using Calabash.Platform.Protocol.ServerContract;

namespace Stubs
{
    /// <summary>
    /// 网络连接的替身
    /// </summary>
    public class StubNetLink : INetLink
    {
        /// <summary>
        /// 已发送的数据
        /// </summary>
        public List<LinkData> Sent { get; } = new List<LinkData>();

        #region INetLink 成员
        public void Send(LinkData data)
        {
            Sent.Add(data);
        }
        #endregion
    }
}
