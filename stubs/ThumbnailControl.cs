// Stand-in for the native image-thumbnail ActiveX control, which needs COM and cannot run here.
// A plain Windows Forms control under the control's CLSID: it keeps the clips, reads PDF files
// with PdfPig, draws fixed-size cells in rows, and sends the control's events to every sink
// advised on its one connection point.
namespace IMAGETHUMBNAILCPLib
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using UglyToad.PdfPig;

    [Guid("DC11C60E-4A30-4567-B9FE-056970355E2C")]
    internal class ThumbnailControl : Control, _DImageThumbnailCP, IConnectionPointContainer, IConnectionPoint
    {
        private const int CellWidth = 100;
        private const int CellHeight = 120;
        private const int CaptionHeight = 20;

        private static readonly RotateFlipType[] Rotations = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone };

        private static readonly Dictionary<string, ImageFormat> Formats = new Dictionary<string, ImageFormat>(StringComparer.OrdinalIgnoreCase)
        {
            { "bmp", ImageFormat.Bmp }, { "gif", ImageFormat.Gif }, { "jpg", ImageFormat.Jpeg }, { "jpeg", ImageFormat.Jpeg },
            { "png", ImageFormat.Png }, { "tif", ImageFormat.Tiff }, { "tiff", ImageFormat.Tiff },
        };

        private class Clip
        {
            public string Path;
            public string Caption;
            public short Page;
            public bool Selected;
            public Color Background = Color.White;
            public int Rotation;
        }

        private readonly List<Clip> clips = new List<Clip>();
        private readonly Dictionary<string, string> customTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, _DImageThumbnailCPEvents> sinks = new Dictionary<int, _DImageThumbnailCPEvents>();
        private int lastCookie;
        private Clip current;
        private int first;
        private int pressed = -1;
        private Point pressPoint;

        public ThumbnailControl()
        {
            AllowDrop = true;
        }

        private int Columns => Math.Max(1, ClientSize.Width / CellWidth);

        private int Rows => Math.Max(1, ClientSize.Height / CellHeight);

        /// <summary>
        /// The first visible clip, kept between the top and the start of the last page of rows.
        /// </summary>
        private int First => Math.Max(0, Math.Min(first, ((clips.Count - 1) / Columns - Rows + 1) * Columns));

        private bool Valid(short index) => index >= 0 && index < clips.Count;

        private T Read<T>(short index, Func<Clip, T> read, T none) => Valid(index) ? read(clips[index]) : none;

        private bool Change(short index, Action<Clip> change)
        {
            if (!Valid(index))
            {
                return false;
            }
            change(clips[index]);
            Invalidate();
            return true;
        }

        public bool AddClip(string strPath, string strCaption)
        {
            if (!File.Exists(strPath))
            {
                return false;
            }
            int pages = IsPdf(strPath) ? ReadPdf(strPath, document => document.NumberOfPages) : 1;
            for (short page = 1; page <= pages; page++)
            {
                clips.Add(new Clip { Path = strPath, Caption = strCaption, Page = page });
            }
            Invalidate();
            return true;
        }

        public void AddClipsFromFolder(string strFolder, string strWildcard)
        {
            foreach (string file in Directory.GetFiles(strFolder, strWildcard).OrderBy(Path.GetFileName, StringComparer.OrdinalIgnoreCase))
            {
                AddClip(file, Path.GetFileName(file));
            }
        }

        public void SelectClip(short iIndex) => Change(iIndex, clip => { clip.Selected = true; current = clip; });

        public void UnSelectClip(short iIndex) => Change(iIndex, clip => clip.Selected = false);

        public bool SelectAllClip() => SetAllSelected(true);

        public bool UnSelectAllClip() => SetAllSelected(false);

        private bool SetAllSelected(bool selected)
        {
            clips.ForEach(clip => clip.Selected = selected);
            Invalidate();
            return true;
        }

        public bool GetSelect(short iIndex) => Read(iIndex, clip => clip.Selected, false);

        public short GetTotalClipSelected() => (short)clips.Count(clip => clip.Selected);

        public short GetCurSel() => (short)(current != null && current.Selected ? clips.IndexOf(current) : -1);

        public bool DeleteClipByIndex(short iIndex) => Change(iIndex, clip => clips.Remove(clip));

        public short DeleteSelectedClip()
        {
            short deleted = (short)clips.RemoveAll(clip => clip.Selected);
            Invalidate();
            return deleted;
        }

        public void DeleteAllClips()
        {
            clips.Clear();
            Invalidate();
        }

        public bool SetClipInfo(short iClipIndex, string strFilePath, string strCaption) => Change(iClipIndex, clip => { clip.Path = strFilePath; clip.Caption = strCaption; });

        public string GetClipCaption(short iIndex) => Read(iIndex, clip => clip.Caption, "");

        public string GetClipFilePath(short iClipIndex) => Read(iClipIndex, clip => clip.Path, "");

        public short GetClipPageNumber(short iClipIndex) => Read(iClipIndex, clip => clip.Page, (short)0);

        private static bool IsPdf(string path) => string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase);

        private static T ReadPdf<T>(string path, Func<PdfDocument, T> read)
        {
            using (PdfDocument document = PdfDocument.Open(path))
            {
                return read(document);
            }
        }

        /// <summary>
        /// Reads the clip's PDF file; a clip that is not a PDF, or an index out of range, gives none.
        /// </summary>
        private T Pdf<T>(short index, Func<PdfDocument, Clip, T> read, T none) => Read(index, clip => IsPdf(clip.Path) ? ReadPdf(clip.Path, document => read(document, clip)) : none, none);

        public short GetClipPDFWidth(short iClipIndex) => Pdf(iClipIndex, (document, clip) => (short)Math.Round(document.GetPage(clip.Page).Width), (short)0);

        public short GetClipPDFHeight(short iClipIndex) => Pdf(iClipIndex, (document, clip) => (short)Math.Round(document.GetPage(clip.Page).Height), (short)0);

        public string GetClipPDFKeyword(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.Keywords ?? "", "");

        public string GetClipPDFAuthor(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.Author ?? "", "");

        public string GetClipPDFTitle(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.Title ?? "", "");

        public string GetClipPDFSubject(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.Subject ?? "", "");

        public string GetClipPDFProducer(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.Producer ?? "", "");

        public string GetClipPDFCreationDate(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.CreationDate ?? "", "");

        public string GetClipPDFModifyDate(short iClipIndex) => Pdf(iClipIndex, (document, clip) => document.Information.ModifiedDate ?? "", "");

        public double GetClipPDFVersionNo(short iClipIndex) => Pdf(iClipIndex, (document, clip) => (double)document.Version, 0);

        public short GetClipPDFTotalPage(short iClipIndex) => Pdf(iClipIndex, (document, clip) => (short)document.NumberOfPages, (short)0);

        public bool SetClipBackgroundColor(short iIndex, uint clrBgColor) => Change(iIndex, clip => clip.Background = ColorTranslator.FromOle((int)clrBgColor));

        public bool Rotate(short iIndex, short iRotateIndex) => iRotateIndex >= 0 && iRotateIndex < Rotations.Length && Change(iIndex, clip => clip.Rotation = iRotateIndex);

        public bool AddCustomType(string strFileExtension, string strImagePath)
        {
            if (!File.Exists(strImagePath))
            {
                return false;
            }
            customTypes[strFileExtension.TrimStart('.')] = strImagePath;
            Invalidate();
            return true;
        }

        public bool RemoveCustomType(string strFileExtension)
        {
            Invalidate();
            return customTypes.Remove(strFileExtension.TrimStart('.'));
        }

        /// <summary>
        /// The clip's image as it is drawn: its custom type's image, else the file itself, rotated;
        /// null for a file that is no image.
        /// </summary>
        private Image LoadImage(Clip clip)
        {
            string path;
            if (!customTypes.TryGetValue(Path.GetExtension(clip.Path).TrimStart('.'), out path))
            {
                path = clip.Path;
            }
            Image image;
            try
            {
                image = Image.FromFile(path);
            }
            catch (Exception)
            {
                return null;
            }
            image.RotateFlip(Rotations[clip.Rotation]);
            return image;
        }

        public bool ExportImageClipByIndex(short iIndex, string strOutputImage)
        {
            ImageFormat format;
            if (!Valid(iIndex) || !Formats.TryGetValue(Path.GetExtension(strOutputImage).TrimStart('.'), out format))
            {
                return false;
            }
            using (Image image = LoadImage(clips[iIndex]))
            {
                image?.Save(strOutputImage, format);
                return image != null;
            }
        }

        public int CurrentVisibleFirstClipIndex() => First;

        public int CurrentVisibleClipCount() => Math.Max(0, Math.Min(Columns * Rows, clips.Count - First));

        /// <summary>
        /// Moves the first visible clip by a line or a page, or to the top or bottom, by a scroll-bar
        /// code (SB_LINEUP and the rest, which ScrollEventType numbers alike); returns the new first.
        /// </summary>
        private int Scroll(short iSBCode, int line, int page)
        {
            switch ((ScrollEventType)iSBCode)
            {
                case ScrollEventType.SmallDecrement: first = First - line; break;
                case ScrollEventType.SmallIncrement: first = First + line; break;
                case ScrollEventType.LargeDecrement: first = First - page; break;
                case ScrollEventType.LargeIncrement: first = First + page; break;
                case ScrollEventType.First: first = 0; break;
                case ScrollEventType.Last: first = int.MaxValue; break;
            }
            first = First;
            Invalidate();
            return first;
        }

        public void VScroll(short iSBCode)
        {
            int position = Scroll(iSBCode, Columns, Columns * Rows);
            Raise(sink => sink.ThumbnailVScroll(iSBCode, position));
        }

        public void HScroll(short iSBCode)
        {
            int position = Scroll(iSBCode, 1, Columns);
            Raise(sink => sink.ThumbnailHScroll(iSBCode, position));
        }

        /// <summary>
        /// An ActiveX control asks its container for a new size; hosted, the host is resized and
        /// this control fills it.
        /// </summary>
        public void ResizeControl(short iWidth, short iHeight)
        {
            (Parent ?? this).ClientSize = new Size(iWidth, iHeight);
        }

        public string BrowseFolder(string strTitle)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = strTitle })
            {
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.SelectedPath : "";
            }
        }

        public void AboutBox()
        {
            MessageBox.Show(this, "Stand-in for the image-thumbnail ActiveX control (stubs/).", "About");
        }

        private Rectangle CellBounds(int index)
        {
            int cell = index - First;
            return new Rectangle(cell % Columns * CellWidth, cell / Columns * CellHeight, CellWidth, CellHeight);
        }

        private int ClipAt(Point point)
        {
            int column = point.X / CellWidth, row = point.Y / CellHeight;
            int index = First + row * Columns + column;
            return point.X >= 0 && point.Y >= 0 && column < Columns && row < Rows && index < clips.Count ? index : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int last = First + CurrentVisibleClipCount();
            for (int index = First; index < last; index++)
            {
                Clip clip = clips[index];
                Rectangle cell = CellBounds(index);
                using (Brush background = new SolidBrush(clip.Background))
                {
                    e.Graphics.FillRectangle(background, cell);
                }
                using (Image image = LoadImage(clip))
                {
                    if (image != null)
                    {
                        float scale = Math.Min((CellWidth - 8f) / image.Width, (CellHeight - CaptionHeight - 8f) / image.Height);
                        SizeF size = new SizeF(image.Width * scale, image.Height * scale);
                        e.Graphics.DrawImage(image, cell.X + (CellWidth - size.Width) / 2, cell.Y + (CellHeight - CaptionHeight - size.Height) / 2, size.Width, size.Height);
                    }
                }
                TextRenderer.DrawText(e.Graphics, clip.Caption, Font, new Rectangle(cell.X, cell.Bottom - CaptionHeight, CellWidth, CaptionHeight), ForeColor);
                if (clip.Selected)
                {
                    e.Graphics.DrawRectangle(SystemPens.Highlight, cell.X + 1, cell.Y + 1, CellWidth - 3, CellHeight - 3);
                }
            }
        }

        private void Raise(Action<_DImageThumbnailCPEvents> send)
        {
            foreach (_DImageThumbnailCPEvents sink in sinks.Values.ToArray())
            {
                send(sink);
            }
        }

        /// <summary>
        /// Sends an event that names a clip: its index, path and page, or -1, "" and 0 for none.
        /// </summary>
        private void Raise(int index, Action<_DImageThumbnailCPEvents, short, string, short> send)
        {
            short clip = (short)index;
            Raise(sink => send(sink, clip, GetClipFilePath(clip), GetClipPageNumber(clip)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = ClipAt(e.Location);
            pressPoint = e.Location;
            if (pressed >= 0 && e.Button == MouseButtons.Left)
            {
                Raise(pressed, (sink, index, path, page) => sink.LeftPress(index, path, page));
            }
            else if (pressed >= 0 && e.Button == MouseButtons.Right)
            {
                Raise(pressed, (sink, index, path, page) => sink.RightPress(index, path, page));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Size drag = SystemInformation.DragSize;
            if (pressed >= 0 && e.Button == MouseButtons.Left && (Math.Abs(e.X - pressPoint.X) > drag.Width || Math.Abs(e.Y - pressPoint.Y) > drag.Height))
            {
                pressed = -1;
                Raise(sink => sink.DragedClip());
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int clip = ClipAt(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                if (clip >= 0)
                {
                    UnSelectAllClip();
                    SelectClip((short)clip);
                    Raise(clip, (sink, index, path, page) => sink.ThumbnailClick(index, path, page));
                }
                Raise(clip, (sink, index, path, page) => sink.Click(index, path, page));
            }
            else if (e.Button == MouseButtons.Right && clip >= 0)
            {
                Raise(clip, (sink, index, path, page) => sink.RightClick(index, path, page));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Raise(ClipAt(e.Location), (sink, index, path, page) => sink.DblClick(index, path, page));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            VScroll((short)(e.Delta > 0 ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement));
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string file in files)
            {
                AddClip(file, Path.GetFileName(file));
            }
            Raise(sink => sink.OnDropFiles((short)files.Length));
        }

        /// <summary>
        /// The modifier keys as the control's events pass them: Shift 1, Ctrl 2, Alt 4.
        /// </summary>
        private static short Shift(KeyEventArgs e) => (short)((int)e.Modifiers >> 16);

        /// <summary>
        /// Sends KeyDown with the key code by reference, then acts on the code that comes back:
        /// Delete deletes the selected clips.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            short keyCode = (short)e.KeyCode, shift = Shift(e);
            Raise(sink => sink.KeyDown(ref keyCode, shift));
            if (keyCode == (short)Keys.Delete)
            {
                DeleteSelectedClip();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            short keyCode = (short)e.KeyCode, shift = Shift(e);
            Raise(sink => sink.KeyUp(ref keyCode, shift));
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DImageThumbnailCPEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // Throws NotImplementedException in this stub, whereas IConnectionPointContainer
            // defines this call to return an enumerator over the container's connection points.
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DImageThumbnailCPEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DImageThumbnailCPEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored silently here, because Dictionary.Remove just returns
            // false; under the IConnectionPoint contract, Unadvise reports a failure for a cookie
            // with no connection.
            sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            // Throws NotImplementedException in this stub, whereas IConnectionPoint defines this
            // call to return an enumerator over the currently advised connections.
            throw new NotImplementedException();
        }
    }
}
