/*
 * Checks the Utility send helpers, the message type and the heartbeat type through a StubNetLink,
 * reading what each one sent from its Sent list.
 */
using Calabash.Platform.Protocol.ServerContract;
using Calabash.Platform.Utility;
using Stubs;
using Xunit;

public class UtilityTests
{
    [Fact]
    public void SendBytesKeepsLimitRules()
    {
        var link = new StubNetLink();
        link.SendRequest(new byte[] { 1, 2, 3 }, 3);
        link.SendRequest(new byte[] { 1, 2, 3 }, 4);
        // The test expects the bound-4 call, the null array and the null link to send nothing and
        // not throw, so only the first call reaches Sent.
        link.SendRequest((byte[])null);
        ((INetLink)null).SendRequest(new byte[] { 9 });
        var sent = Assert.IsType<ByteArrayLinkData>(Assert.Single(link.Sent));
        Assert.Equal(new byte[] { 1, 2, 3 }, sent.Data);
    }

    [Fact]
    public void SendStringDropsOnlyNull()
    {
        var link = new StubNetLink();
        link.SendRequest((string)null);
        // An empty string must still be sent; only null is dropped.
        link.SendRequest("");
        Assert.Equal("", Assert.IsType<StringLinkData>(Assert.Single(link.Sent)).Data);
    }

    [Fact]
    public void MessageGivesBackLinkTypeAndData()
    {
        var link = new StubNetLink();
        IProtocolMessage<string> message = new ProtocolMessage<string>(link, "login", "tom");
        Assert.Same(link, message.Link);
        Assert.Equal("login", message.MsgType);
        Assert.Equal("tom", message.Data);
        // GetData must hand back the very instance held in Data, not a copy.
        Assert.Same(message.Data, message.GetData());
    }

    [Fact]
    public void HeartbeatHandlerSendsOnLink()
    {
        var link = new StubNetLink();
        INetLinkHeartbeat heartbeat = new NetLinkHeartbeat(30, (l, c) => l.SendRequest("ping"));
        heartbeat.OnHeart(link, null);
        Assert.Equal(30, heartbeat.HeartbeatTimer);
        Assert.Equal("ping", Assert.IsType<StringLinkData>(Assert.Single(link.Sent)).Data);
    }
}
