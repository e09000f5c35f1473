/*
 * Feeds calls into the COM event interface as the runtime would. It checks that the multicaster
 * raises them as the wrapper's .NET events, with the wrapper as sender and the click's arguments
 * in the event object. It also checks that a handler's change to the key code comes back through
 * the ref parameter.
 */
using AxIMAGETHUMBNAILCPLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EventMulticasterTests
{
    [Fact]
    public void ControlEventsReachTheWrapperAndKeyCodeComesBack()
    {
        using (AxImageThumbnailCP ax = new AxImageThumbnailCP())
        {
            IMAGETHUMBNAILCPLib._DImageThumbnailCPEvents events = new AxImageThumbnailCPEventMulticaster(ax);
            object sender = null;
            _DImageThumbnailCPEvents_ClickEvent click = null;
            ax.ClickEvent += (s, e) => { sender = s; click = e; };
            ax.KeyDownEvent += (s, e) => e.keyCode = 0;

            events.Click(2, "a.png", 3);
            short keyCode = 46;
            events.KeyDown(ref keyCode, 0);

            Assert.Same(ax, sender);
            Assert.Equal(2, click.iClipIndex);
            Assert.Equal("a.png", click.strFilePath);
            Assert.Equal(3, click.iPageNo);
            Assert.Equal(0, keyCode);
        }
    }
}
