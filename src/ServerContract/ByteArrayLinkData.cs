namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 字节数组数据
    /// </summary>
    public class ByteArrayLinkData : LinkData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] Data { get; set; }
    }
}
