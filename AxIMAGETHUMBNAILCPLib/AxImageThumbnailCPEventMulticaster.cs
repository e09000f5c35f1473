/*
 * Receives event callbacks through the _DImageThumbnailCPEvents interface and forwards each one to
 * the AxImageThumbnailCP wrapper it was built for. Each callback packs its arguments into an
 * event-args object and hands it, with the parent as sender, to a matching RaiseOn method on that
 * parent. The parent reference set in the constructor is the only state, so it must be supplied
 * before any callback arrives. The two key callbacks also pass the key code back out after the
 * parent has raised the event.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxIMAGETHUMBNAILCPLib
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated for COM, so COM sees only the
    /// implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxImageThumbnailCPEventMulticaster : IMAGETHUMBNAILCPLib._DImageThumbnailCPEvents
    {

        /// <summary>
        /// Used as both the target and the sender of every forwarded event; if it is null, any
        /// callback throws.
        /// </summary>
        private AxImageThumbnailCP parent;
        public AxImageThumbnailCPEventMulticaster(AxImageThumbnailCP parent)
        {
            this.parent = parent;
        }
        public virtual void OnDropFiles(short iFileCount)
        {
            _DImageThumbnailCPEvents_OnDropFilesEvent e = new _DImageThumbnailCPEvents_OnDropFilesEvent(iFileCount);
            parent.RaiseOnOnDropFiles(parent, e);
        }

        /// <summary>
        /// Copying e.keyCode back into the ref parameter after the parent raises the event lets a
        /// change made to the args reach the caller; for example, setting keyCode to 0 returns 0
        /// instead of the original code. KeyUp does the same.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DImageThumbnailCPEvents_KeyDownEvent e = new _DImageThumbnailCPEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DImageThumbnailCPEvents_KeyUpEvent e = new _DImageThumbnailCPEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// The scroll code and position are forwarded unchanged as plain ints. ThumbnailHScroll
        /// below works the same way.
        /// </summary>
        public virtual void ThumbnailVScroll(int iSBCode, int iSBPos)
        {
            _DImageThumbnailCPEvents_ThumbnailVScrollEvent e = new _DImageThumbnailCPEvents_ThumbnailVScrollEvent(iSBCode, iSBPos);
            parent.RaiseOnThumbnailVScroll(parent, e);
        }

        public virtual void ThumbnailHScroll(int iSBCode, int iSBPos)
        {
            _DImageThumbnailCPEvents_ThumbnailHScrollEvent e = new _DImageThumbnailCPEvents_ThumbnailHScrollEvent(iSBCode, iSBPos);
            parent.RaiseOnThumbnailHScroll(parent, e);
        }

        /// <summary>
        /// The clip index, file path and page number are wrapped as they arrive; no check is made
        /// on the path or the range of the index.
        /// </summary>
        public virtual void Click(short iClipIndex, string strFilePath, short iPageNo)
        {
            _DImageThumbnailCPEvents_ClickEvent e = new _DImageThumbnailCPEvents_ClickEvent(iClipIndex, strFilePath, iPageNo);
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick(short iClipIndex, string strFilePath, short iPageNo)
        {
            _DImageThumbnailCPEvents_DblClickEvent e = new _DImageThumbnailCPEvents_DblClickEvent(iClipIndex, strFilePath, iPageNo);
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void RightClick(short iClipIndex, string strFilePath, short iPageNo)
        {
            _DImageThumbnailCPEvents_RightClickEvent e = new _DImageThumbnailCPEvents_RightClickEvent(iClipIndex, strFilePath, iPageNo);
            parent.RaiseOnRightClick(parent, e);
        }

        public virtual void ThumbnailClick(short iClipIndex, string strFilePath, short iPageNo)
        {
            _DImageThumbnailCPEvents_ThumbnailClickEvent e = new _DImageThumbnailCPEvents_ThumbnailClickEvent(iClipIndex, strFilePath, iPageNo);
            parent.RaiseOnThumbnailClick(parent, e);
        }

        public virtual void RightPress(short iClipIndex, string strFilePath, short iPageNo)
        {
            _DImageThumbnailCPEvents_RightPressEvent e = new _DImageThumbnailCPEvents_RightPressEvent(iClipIndex, strFilePath, iPageNo);
            parent.RaiseOnRightPress(parent, e);
        }

        public virtual void LeftPress(short iClipIndex, string strFilePath, short iPageNo)
        {
            _DImageThumbnailCPEvents_LeftPressEvent e = new _DImageThumbnailCPEvents_LeftPressEvent(iClipIndex, strFilePath, iPageNo);
            parent.RaiseOnLeftPress(parent, e);
        }

        /// <summary>
        /// This callback carries no arguments, so an empty System.EventArgs is raised instead of a
        /// dedicated args type.
        /// </summary>
        public virtual void DragedClip()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDragedClip(parent, e);
        }

    }
}
