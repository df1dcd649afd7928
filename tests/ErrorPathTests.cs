/*
 * Checks that the sender wrapper with no control behind it throws
 * AxHost.InvalidActiveXStateException on a property get, a property set and a method call, and
 * that each message names the member involved.
 */
using System.Windows.Forms;
using AxVideoChatSenderLib;
using Xunit;

public class ErrorPathTests
{
    [Fact]
    public void MembersUsedBeforeTheControlExistsThrowNamingThem()
    {
        var sender = new AxVideoChatSender();
        Assert.Contains("VideoFormat", Assert.Throws<AxHost.InvalidActiveXStateException>(() => sender.VideoFormat).ToString());
        Assert.Contains("ConferenceNumber", Assert.Throws<AxHost.InvalidActiveXStateException>(() => sender.ConferenceNumber = 1).ToString());
        Assert.Contains("Connect", Assert.Throws<AxHost.InvalidActiveXStateException>(() => sender.Connect("127.0.0.1", 1)).ToString());
    }
}
