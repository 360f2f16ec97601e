/*
 * Extension methods that wrap a byte array or a string in link data and send it on the link. They
 * do nothing when the link or the payload is null.
 */
using Calabash.Platform.Protocol.ServerContract;

namespace Calabash.Platform.Utility
{
    /// <summary>
    /// 网络连接的扩展方法
    /// </summary>
    internal static class NetLinkHelper
    {
        #region 客户端连接
        /// <summary>
        /// 发送请求
        /// </summary>
        internal static void SendRequest(this INetLink link, byte[] data, int limitLength = 0)
        {
            if (null == link)
                return;
            // Arrays shorter than limitLength are dropped without sending; with the default of 0,
            // any non-null array is sent, even an empty one.
            if (null == data || data.Length < limitLength)
                return;
            link.Send(new ByteArrayLinkData() { Data = data });
        }

        /// <summary>
        /// 发送请求
        /// </summary>
        internal static void SendRequest(this INetLink link, string data)
        {
            if (null == link)
                return;
            if (null == data)
                return;
            link.Send(new StringLinkData() { Data = data });
        }
        #endregion
    }
}
