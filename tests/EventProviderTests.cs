/*
 * Attaches handlers to the COM event provider built over the control object itself rather than to
 * the wrapper's events. It checks that mouse and key input reach them in order and that a removed
 * handler is no longer called.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IMAGETHUMBNAILCPLib;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// The path the runtime takes for the events of the COM class: handlers added to the provider
    /// over the control are called through _DImageThumbnailCPEvents_SinkHelper.
    /// </summary>
    [Fact]
    public void HandlersAreCalledUntilRemoved()
    {
        using (Form form = new Form())
        {
            AxIMAGETHUMBNAILCPLib.AxImageThumbnailCP ax = new AxIMAGETHUMBNAILCPLib.AxImageThumbnailCP { Size = new Size(300, 240) };
            form.Controls.Add(ax);
            form.Show();
            object control = ax.GetOcx();
            _DImageThumbnailCPEvents_Event provider = new _DImageThumbnailCPEvents_EventProvider(control);
            List<string> calls = new List<string>();
            _DImageThumbnailCPEvents_ClickEventHandler click = (index, path, page) => calls.Add("Click " + index + " " + page);
            provider.Click += click;
            // Zeroing keyCode cancels the Delete key, so the selected clip is not deleted and one
            // clip is still selected at the end.
            provider.KeyDown += (ref short keyCode, short shift) => { calls.Add("KeyDown " + keyCode); keyCode = 0; };
            // The test assembly file serves as the only clip and fills the first cell, so the
            // click at (50, 50) reports index 0 and page 1.
            ax.AddClip(typeof(EventProviderTests).Assembly.Location, "tests");
            ax.SelectClip(0);

            ThumbnailControlTests.Send(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));
            ThumbnailControlTests.Send(control, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            provider.Click -= click;
            // This click comes after removal, so calls stays at two entries.
            ThumbnailControlTests.Send(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));

            Assert.Equal(new[] { "Click 0 1", "KeyDown 46" }, calls);
            Assert.Equal(1, ax.GetTotalClipSelected());
        }
    }
}
