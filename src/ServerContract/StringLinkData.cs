namespace Calabash.Platform.Protocol.ServerContract
{
    /// <summary>
    /// 字符串数据
    /// </summary>
    public class StringLinkData : LinkData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public string Data { get; set; }
    }
}
