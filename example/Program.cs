/*
 * Runs the send helpers, a typed message and a heartbeat once from command-line arguments against
 * a recording link, then prints what the link captured.
 */
using System;
using System.Text;
using Calabash.Platform.Protocol.ServerContract;
using Calabash.Platform.Utility;
using Stubs;

// 参数：文本 长度下限 消息类型 心跳时钟
var link = new StubNetLink();
string text = args[0];
// In the tests, a 3-byte array goes out with bound 3 but not with bound 4.
link.SendRequest(Encoding.UTF8.GetBytes(text), int.Parse(args[1]));
link.SendRequest(text);

IProtocolMessage message = new ProtocolMessage<string>(link, args[2], text);
Console.WriteLine($"message: {message.MsgType} {message.GetData()}");

INetLinkHeartbeat heartbeat = new NetLinkHeartbeat(int.Parse(args[3]), (l, c) => l.SendRequest("heartbeat"));
Console.WriteLine($"heartbeat timer: {heartbeat.HeartbeatTimer}");
// The context argument is null; the handler given here never reads it.
heartbeat.OnHeart(link, null);

foreach (var data in link.Sent)
{
    Console.WriteLine(data is ByteArrayLinkData bytes
        ? "sent bytes: " + BitConverter.ToString(bytes.Data)
        : "sent string: " + ((StringLinkData)data).Data);
}
