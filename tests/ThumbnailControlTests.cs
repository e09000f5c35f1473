/*
 * Exercises each operation of the AxImageThumbnailCP wrapper on a control hosted in a shown form,
 * using PNG, BMP and PDF files written into a temporary folder per test. Clips are read back as
 * caption@page strings by walking indices until the file path comes back empty. Input is simulated
 * by invoking the hosted control's protected handlers through reflection. Layout checks assume the
 * 300 x 240 control puts a point (x, y) in cell x / 100 + 3 * (y / 120).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxIMAGETHUMBNAILCPLib;
using UglyToad.PdfPig.Writer;
using Xunit;

/// <summary>
/// Each job of AxImageThumbnailCP on a shown Form, where it hosts the control stand-in of stubs/,
/// on images and a PDF file made in a folder of the test's own.
/// </summary>
public class ThumbnailControlTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder,
    /// form and control.
    /// </summary>
    private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    private readonly Form form = new Form { ClientSize = new Size(400, 300) };
    private readonly AxImageThumbnailCP ax = new AxImageThumbnailCP { Size = new Size(300, 240) };

    public ThumbnailControlTests()
    {
        form.Controls.Add(ax);
        form.Show();
    }

    /// <summary>
    /// Disposing the form also disposes the control it hosts, and the recursive delete removes
    /// every image, PDF and export a test wrote.
    /// </summary>
    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Draws a red image with a blue right half. For the default 20 x 10, columns 0 to 9 are red
    /// and 10 to 19 blue, which lets the rotation test tell where each half ended up.
    /// </summary>
    private string Image(string name, int width = 20, int height = 10)
    {
        string path = Path.Combine(folder, name);
        using (Bitmap bitmap = new Bitmap(width, height))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Red);
                graphics.FillRectangle(Brushes.Blue, width / 2, 0, width, height);
            }
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    /// <summary>
    /// Builds a two-page PDF, 595 x 842 then 612 x 396, with every information field set so each
    /// PDF getter has a known value.
    /// </summary>
    private string Pdf()
    {
        PdfDocumentBuilder builder = new PdfDocumentBuilder();
        builder.AddPage(595, 842);
        builder.AddPage(612, 396);
        builder.DocumentInformation.Title = "Title";
        builder.DocumentInformation.Author = "Author";
        builder.DocumentInformation.Subject = "Subject";
        builder.DocumentInformation.Keywords = "one, two";
        builder.DocumentInformation.Producer = "Producer";
        builder.DocumentInformation.CreationDate = "D:20261214120000";
        builder.DocumentInformation.ModifiedDate = "D:20261215130000";
        string path = Path.Combine(folder, "doc.pdf");
        File.WriteAllBytes(path, builder.Build());
        return path;
    }

    /// <summary>
    /// Relies on GetClipFilePath returning an empty string past the last clip, so a clip whose path
    /// was set to empty would end the walk early.
    /// </summary>
    private List<string> Clips()
    {
        List<string> clips = new List<string>();
        for (short index = 0; ax.GetClipFilePath(index) != ""; index++)
        {
            clips.Add(ax.GetClipCaption(index) + "@" + ax.GetClipPageNumber(index));
        }
        return clips;
    }

    private void Send(string handler, EventArgs e) => Send(ax.GetOcx(), handler, e);

    /// <summary>
    /// Calls one of the control stand-in's own input handlers, such as OnMouseClick.
    /// </summary>
    internal static void Send(object control, string handler, EventArgs e)
    {
        // GetMethod searches only non-public instance methods of the runtime type, so a wrong
        // handler name leaves it null and the call throws NullReferenceException.
        control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    [Fact]
    public void MethodBeforeTheControlExistsThrows()
    {
        // This wrapper is never added to a form, so it has no created control and its methods
        // throw InvalidActiveXStateException.
        using (AxImageThumbnailCP hidden = new AxImageThumbnailCP())
        {
            Assert.Throws<AxImageThumbnailCP.InvalidActiveXStateException>(() => hidden.AddClip(Image("a.png"), "a"));
        }
    }

    [Fact]
    public void AddsFilesFoldersAndPdfPages()
    {
        Image("b.png");
        Image("a.png");
        Image("c.bmp");

        Assert.True(ax.AddClip(Pdf(), "doc"));
        // A path that does not exist is refused and adds no clip.
        Assert.False(ax.AddClip(Path.Combine(folder, "missing.png"), "missing"));
        // Only the .png files are taken, in name order a then b, though b was written first. c.bmp
        // and doc.pdf are skipped, and each caption is the file name.
        ax.AddClipsFromFolder(folder, "*.png");

        // Each PDF page is its own clip, so the two-page file fills indices 0 and 1 and a.png
        // lands at 2.
        Assert.Equal(new[] { "doc@1", "doc@2", "a.png@1", "b.png@1" }, Clips());
        Assert.Equal(Path.Combine(folder, "a.png"), ax.GetClipFilePath(2));
    }

    [Fact]
    public void SelectsAndUnselects()
    {
        Image("a.png");
        Image("b.png");
        Image("c.png");
        ax.AddClipsFromFolder(folder, "*.png");

        ax.SelectClip(0);
        ax.SelectClip(2);
        // Index 3 is past the three clips and is ignored without changing the selection.
        ax.SelectClip(3);
        Assert.Equal(new[] { true, false, true }, new[] { ax.GetSelect(0), ax.GetSelect(1), ax.GetSelect(2) });
        Assert.Equal(2, ax.GetTotalClipSelected());
        // The current selection is the last clip selected, 2, not the first.
        Assert.Equal(2, ax.GetCurSel());
        Assert.False(ax.GetSelect(3));

        // Unselecting the current clip sets the current selection to -1 even though clip 0 stays
        // selected.
        ax.UnSelectClip(2);
        Assert.Equal(-1, ax.GetCurSel());
        Assert.True(ax.SelectAllClip());
        Assert.Equal(3, ax.GetTotalClipSelected());
        Assert.True(ax.UnSelectAllClip());
        Assert.Equal(0, ax.GetTotalClipSelected());
    }

    [Fact]
    public void DeletesByIndexSelectionAndAll()
    {
        foreach (string name in new[] { "a.png", "b.png", "c.png", "d.png" })
        {
            ax.AddClip(Image(name), name);
        }

        // Removing b shifts c and d down to 1 and 2, so index 3 is now out of range and the second
        // delete fails.
        Assert.True(ax.DeleteClipByIndex(1));
        Assert.False(ax.DeleteClipByIndex(3));
        ax.SelectClip(0);
        ax.SelectClip(2);
        // Clips 0 and 2 are now a and d. The call returns how many it removed, leaving only c.
        Assert.Equal(2, ax.DeleteSelectedClip());
        Assert.Equal(new[] { "c.png@1" }, Clips());

        ax.DeleteAllClips();
        Assert.Empty(Clips());
    }

    [Fact]
    public void SetsAndReadsClipInfo()
    {
        ax.AddClip(Image("a.png"), "a");

        // Replaces path and caption but keeps the page number, which stays 1. Index 1 does not
        // exist and is refused.
        Assert.True(ax.SetClipInfo(0, "other.png", "other"));
        Assert.False(ax.SetClipInfo(1, "x.png", "x"));
        Assert.Equal("other.png", ax.GetClipFilePath(0));
        Assert.Equal("other", ax.GetClipCaption(0));
        Assert.Equal(1, ax.GetClipPageNumber(0));
        // Out-of-range reads return empty text or zero rather than throwing, both past the end and
        // at -1.
        Assert.Equal("", ax.GetClipCaption(1));
        Assert.Equal(0, ax.GetClipPageNumber(-1));
    }

    [Fact]
    public void ReadsThePdfOfAClip()
    {
        ax.AddClip(Pdf(), "doc");
        ax.AddClip(Image("a.png"), "a");

        // Clip 0 is page 1 and clip 1 is page 2, so each reports its own page size, while the
        // information fields come from the document and are read here through the second page's
        // clip.
        Assert.Equal(new short[] { 595, 842, 612, 396 }, new[] { ax.GetClipPDFWidth(0), ax.GetClipPDFHeight(0), ax.GetClipPDFWidth(1), ax.GetClipPDFHeight(1) });
        Assert.Equal(new[] { "one, two", "Author", "Title", "Subject", "Producer", "D:20261214120000", "D:20261215130000" },
            new[] { ax.GetClipPDFKeyword(1), ax.GetClipPDFAuthor(1), ax.GetClipPDFTitle(1), ax.GetClipPDFSubject(1), ax.GetClipPDFProducer(1), ax.GetClipPDFCreationDate(1), ax.GetClipPDFModifyDate(1) });
        Assert.InRange(ax.GetClipPDFVersionNo(0), 1.0, 2.0);
        Assert.Equal(2, ax.GetClipPDFTotalPage(0));

        // Clip 2 is an image and clip 3 does not exist, and both give empty text and zero numbers.
        Assert.Equal("", ax.GetClipPDFTitle(2));
        Assert.Equal(0, ax.GetClipPDFTotalPage(2));
        Assert.Equal(0, ax.GetClipPDFWidth(3));
    }

    [Fact]
    public void PaintsBackgroundAndExportsRotatedImages()
    {
        ax.AddClip(Image("a.png"), "a");
        ax.AddClip(Pdf(), "doc");
        // The colour goes in OLE form, as ColorTranslator.ToOle produces it. Index 5 does not
        // exist and is refused.
        Assert.True(ax.SetClipBackgroundColor(0, (uint)ColorTranslator.ToOle(Color.Lime)));
        Assert.False(ax.SetClipBackgroundColor(5, 0));
        using (Bitmap screen = new Bitmap(300, 240))
        {
            using (Graphics graphics = Graphics.FromImage(screen))
            {
                // Painting into a bitmap through the protected OnPaint lets the test read the
                // drawn pixels directly.
                Send("OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 300, 240)));
            }
            // The test expects the first cell's corner at (3, 3) to show that clip's background
            // colour.
            Assert.Equal(Color.Lime.ToArgb(), screen.GetPixel(3, 3).ToArgb());
        }

        // Rotate(0, 1) turns the image a quarter turn clockwise and Rotate(0, 4) is refused. The
        // export saves the rotated pixels.
        Assert.True(ax.Rotate(0, 1));
        Assert.False(ax.Rotate(0, 4));
        string output = Path.Combine(folder, "out.bmp");
        Assert.True(ax.ExportImageClipByIndex(0, output));
        using (Bitmap exported = new Bitmap(output))
        {
            // The saved format follows the .bmp extension of the output path.
            Assert.Equal(ImageFormat.Bmp, exported.RawFormat);
            // The 20 x 10 image becomes 10 x 20 and its old x becomes the new y. So (5, 2) comes
            // from old column 2, red, and (5, 17) from old column 17, blue; a counter-clockwise
            // turn would swap the two colours.
            Assert.Equal(new Size(10, 20), exported.Size);
            Assert.Equal(Color.Red.ToArgb(), exported.GetPixel(5, 2).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), exported.GetPixel(5, 17).ToArgb());
        }
        // A PDF page clip is not exported as an image, so this returns false.
        Assert.False(ax.ExportImageClipByIndex(1, Path.Combine(folder, "pdf.png")));
    }

    [Fact]
    public void DrawsCustomTypesWithTheirImage()
    {
        string file = Path.Combine(folder, "notes.xyz");
        File.WriteAllText(file, "not an image");
        // Any existing file is accepted as a clip, even one that is not an image.
        ax.AddClip(file, "notes");
        string output = Path.Combine(folder, "out.png");

        // Before a custom type for xyz exists the clip has nothing to draw, so export fails.
        Assert.False(ax.ExportImageClipByIndex(0, output));
        Assert.False(ax.AddCustomType("xyz", Path.Combine(folder, "missing.png")));
        // Registering needs an existing image file. Once xyz maps to the 8 x 4 icon, export writes
        // that icon, which is why the output is 8 x 4.
        Assert.True(ax.AddCustomType("xyz", Image("icon.png", 8, 4)));
        Assert.True(ax.ExportImageClipByIndex(0, output));
        using (Bitmap exported = new Bitmap(output))
        {
            Assert.Equal(new Size(8, 4), exported.Size);
        }
        // Removing a type succeeds once and then reports false, and the clip again has nothing to
        // export.
        Assert.True(ax.RemoveCustomType("xyz"));
        Assert.False(ax.RemoveCustomType("xyz"));
        Assert.False(ax.ExportImageClipByIndex(0, output));
    }

    [Fact]
    public void ScrollsThroughRowsOfVisibleClips()
    {
        string image = Image("a.png");
        for (int i = 0; i < 10; i++)
        {
            ax.AddClip(image, "a" + i);
        }
        List<string> scrolls = new List<string>();
        ax.ThumbnailVScroll += (sender, e) => scrolls.Add("V" + e.iSBCode + ":" + e.iSBPos);
        ax.ThumbnailHScroll += (sender, e) => scrolls.Add("H" + e.iSBCode + ":" + e.iSBPos);

        // Cells of 100 x 120: three columns and two rows.
        ax.ResizeControl(300, 240);
        // Ten clips in rows of three make four rows, 0-2, 3-5, 6-8 and 9, of which two fit, so six
        // clips show.
        Assert.Equal(6, ax.CurrentVisibleClipCount());
        // Each scroll raises an event with the code passed in and the first visible clip index
        // afterwards. VScroll(1) moves one row down, 0 to 3, and VScroll(3) a two-row page, 3 + 6
        // = 9, clamped to 6 so the last row sits at the bottom.
        ax.VScroll(1);
        ax.VScroll(3);
        // From 6 only clips 6 to 9 remain, so four are visible.
        Assert.Equal(4, ax.CurrentVisibleClipCount());
        // VScroll(6) jumps back to the top, index 0.
        ax.VScroll(6);
        // HScroll moves the same index by one clip for code 1 and by a row of three for code 3,
        // giving 1 and then 4.
        ax.HScroll(1);
        ax.HScroll(3);
        // VScroll(0) moves one row up, 4 - 3 = 1, VScroll(2) a page up, 1 - 6 clamped to 0, and
        // VScroll(7) to the bottom, 6.
        ax.VScroll(0);
        ax.VScroll(2);
        ax.VScroll(7);
        // A wheel delta of +120 scrolls one row up, 6 to 3, and is reported as a vertical scroll
        // with code 0.
        Send("OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
        Assert.Equal(new[] { "V1:3", "V3:6", "V6:0", "H1:1", "H3:4", "V0:1", "V2:0", "V7:6", "V0:3" }, scrolls);

        // At 200 x 120 the cells form two columns and one row. The first visible index stays 3
        // rather than snapping to a row start, and clips 3 and 4 show.
        ax.ResizeControl(200, 120);
        Assert.Equal(3, ax.CurrentVisibleFirstClipIndex());
        Assert.Equal(2, ax.CurrentVisibleClipCount());
    }

    [Fact]
    public void MouseAndDropEventsNameTheClip()
    {
        ax.AddClip(Image("a.png"), "a");
        ax.AddClip(Pdf(), "doc");
        List<string> events = new List<string>();
        ax.LeftPress += (sender, e) => events.Add("LeftPress " + e.iClipIndex);
        ax.RightPress += (sender, e) => events.Add("RightPress " + e.iClipIndex);
        ax.ThumbnailClick += (sender, e) => events.Add("ThumbnailClick " + e.iClipIndex);
        ax.ClickEvent += (sender, e) => events.Add("Click " + e.iClipIndex + " " + Path.GetFileName(e.strFilePath) + " " + e.iPageNo);
        ax.RightClick += (sender, e) => events.Add("RightClick " + e.iClipIndex);
        ax.DblClick += (sender, e) => events.Add("DblClick " + e.iClipIndex + " " + e.iPageNo);
        ax.DragedClip += (sender, e) => events.Add("DragedClip");
        ax.OnDropFiles += (sender, e) => events.Add("OnDropFiles " + e.iFileCount);

        // The second page of the PDF is the third cell: x 200 to 300 in the first row.
        Send("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 250, 50, 0));
        // A left click on cell 2 raises ThumbnailClick, then Click with that clip's file and page,
        // doc.pdf page 2, and makes 2 the current selection.
        Send("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 250, 50, 0));
        // (50, 200) is cell 3, which holds no clip. Click still fires with index -1, an empty path
        // and page 0, but ThumbnailClick does not.
        Send("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 200, 0));
        Send("OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 50, 50, 0));
        // Right press and right click name clip 0 but raise no Click and leave the current
        // selection at 2.
        Send("OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 50, 50, 0));
        // The double click at x 150 hits cell 1, the PDF's first page.
        Send("OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 150, 50, 0));
        Send("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));
        // A move of 2 by 1 pixels with the button down raises nothing. The 30-pixel move raises
        // DragedClip, and the next move in the same press raises no second one.
        Send("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 52, 51, 0));
        Send("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 80, 50, 0));
        Send("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 90, 50, 0));
        DataObject files = new DataObject(DataFormats.FileDrop, new[] { Image("b.png"), Image("c.png") });
        // Dropping two files raises OnDropFiles with the count and adds both as clips, taking the
        // total from three to five.
        Send("OnDragDrop", new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

        Assert.Equal(new[] { "LeftPress 2", "ThumbnailClick 2", "Click 2 doc.pdf 2", "Click -1  0", "RightPress 0", "RightClick 0", "DblClick 1 1", "LeftPress 0", "DragedClip", "OnDropFiles 2" }, events);
        Assert.Equal(2, ax.GetCurSel());
        Assert.Equal(5, Clips().Count);
    }

    [Fact]
    public void KeyDownHandlerDecidesWhatTheControlDoes()
    {
        ax.AddClip(Image("a.png"), "a");
        ax.SelectClip(0);
        List<string> keys = new List<string>();
        _DImageThumbnailCPEvents_KeyDownEventHandler cancelDelete = (sender, e) => { keys.Add("down " + e.keyCode + " " + e.shift); e.keyCode = 0; };
        ax.KeyDownEvent += cancelDelete;
        ax.KeyUpEvent += (sender, e) => keys.Add("up " + e.keyCode);

        // keyCode carries the key without modifiers, 46 for Delete, and shift is 1 for Shift. The
        // handler zeroes keyCode, so the control skips deleting the selected clip.
        Send("OnKeyDown", new KeyEventArgs(Keys.Delete | Keys.Shift));
        // KeyUp reports the same key code but leaves the clips alone.
        Send("OnKeyUp", new KeyEventArgs(Keys.Delete));
        Assert.Equal(new[] { "down 46 1", "up 46" }, keys);
        Assert.Single(Clips());

        ax.KeyDownEvent -= cancelDelete;
        // With the cancelling handler removed, Delete removes the selected clip, leaving none.
        Send("OnKeyDown", new KeyEventArgs(Keys.Delete));
        Assert.Empty(Clips());
    }
}
