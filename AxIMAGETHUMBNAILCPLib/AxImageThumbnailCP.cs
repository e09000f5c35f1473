/*
 * Hosts the image-thumbnail ActiveX control on a Windows Forms form and exposes its methods and
 * events as ordinary .NET members. AxHost creates the control from the CLSID given to the base
 * constructor. It then calls AttachInterfaces, which keeps the created object as its dispatch
 * interface, and CreateSink, which connects an event sink to the control; DetachSink later breaks
 * that connection. Every public method goes through Ocx, which throws until the control exists,
 * and passes its arguments through unchanged, returning whatever the control returns. Events
 * travel the other way: the multicaster built in CreateSink is handed this wrapper, and the
 * internal RaiseOn methods fire the matching public events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxIMAGETHUMBNAILCPLib
{
    /// <summary>
    /// The Windows Forms wrapper that a form hosts: AxHost creates the control from its CLSID, each
    /// method forwards to the control's dispatch interface, and the control's events come back
    /// through AxImageThumbnailCPEventMulticaster as .NET events whose sender is this wrapper.
    /// </summary>
    public class AxImageThumbnailCP : AxHost
    {
        /// <summary>
        /// Null until AxHost calls AttachInterfaces; Ocx checks it before every forwarded call, and
        /// CreateSink reads it to find the control's connection point.
        /// </summary>
        private IMAGETHUMBNAILCPLib._DImageThumbnailCP ocx;

        /// <summary>
        /// Built in CreateSink with this wrapper; it is the object the cookie below registers with
        /// the control as its event sink.
        /// </summary>
        private AxImageThumbnailCPEventMulticaster eventMulticaster;

        /// <summary>
        /// CreateSink sets it and DetachSink disconnects through it, so the two must run in that
        /// order.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The string is the control's CLSID; AxHost creates the control instance from it, and only
        /// after creation are AttachInterfaces and CreateSink called.
        /// </summary>
        public AxImageThumbnailCP() : base("dc11c60e-4a30-4567-b9fe-056970355e2c")
        {
        }

        /// <summary>
        /// Each public event mirrors one control event and may have no subscribers; the RaiseOn
        /// methods below handle that case.
        /// </summary>
        public event _DImageThumbnailCPEvents_OnDropFilesEventHandler OnDropFiles;
        /// <summary>
        /// The Event suffix keeps these apart from the KeyDown, KeyUp and Click events that AxHost
        /// inherits from Control, which same-named members here would hide.
        /// </summary>
        public event _DImageThumbnailCPEvents_KeyDownEventHandler KeyDownEvent;
        public event _DImageThumbnailCPEvents_KeyUpEventHandler KeyUpEvent;
        public event _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler ThumbnailVScroll;
        public event _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler ThumbnailHScroll;
        public event _DImageThumbnailCPEvents_ClickEventHandler ClickEvent;
        public event _DImageThumbnailCPEvents_DblClickEventHandler DblClick;
        public event _DImageThumbnailCPEvents_RightClickEventHandler RightClick;
        public event _DImageThumbnailCPEvents_ThumbnailClickEventHandler ThumbnailClick;
        public event _DImageThumbnailCPEvents_RightPressEventHandler RightPress;
        public event _DImageThumbnailCPEvents_LeftPressEventHandler LeftPress;
        /// <summary>
        /// The only event here without control data: it uses plain EventHandler, so subscribers
        /// receive the EventArgs passed to RaiseOnDragedClip.
        /// </summary>
        public event EventHandler DragedClip;

        protected override void AttachInterfaces()
        {
            // GetOcx gives the created control object; the cast throws InvalidCastException if
            // that object does not implement _DImageThumbnailCP.
            this.ocx = (IMAGETHUMBNAILCPLib._DImageThumbnailCP)GetOcx();
        }

        protected override void CreateSink()
        {
            this.eventMulticaster = new AxImageThumbnailCPEventMulticaster(this);
            // Reads ocx, so it relies on AttachInterfaces having run first; the cookie advises the
            // multicaster on the control's connection point for _DImageThumbnailCPEvents.
            this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IMAGETHUMBNAILCPLib._DImageThumbnailCPEvents));
        }

        protected override void DetachSink()
        {
            // After this the control no longer calls the multicaster, so none of the public events
            // fire until a new sink is created.
            this.cookie.Disconnect();
        }

        /// <summary>
        /// The control, or InvalidActiveXStateException naming the calling method while the control
        /// has not been created yet.
        /// </summary>
        private IMAGETHUMBNAILCPLib._DImageThumbnailCP Ocx([CallerMemberName] string method = null)
        {
            if (this.ocx == null)
            {
                // CallerMemberName fills method with the public method that called Ocx (for
                // example GetCurSel), so the exception names the call the form made, not Ocx.
                throw new AxHost.InvalidActiveXStateException(method, AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx;
        }

        /// <summary>
        /// The control reports success itself; this wrapper checks nothing and keeps no copy of the
        /// clips.
        /// </summary>
        public bool AddClip(string strPath, string strCaption)
        {
            return Ocx().AddClip(strPath, strCaption);
        }

        /// <summary>
        /// The value comes straight from the control; this wrapper gives it no meaning of its own.
        /// </summary>
        public short GetCurSel()
        {
            return Ocx().GetCurSel();
        }

        public short DeleteSelectedClip()
        {
            return Ocx().DeleteSelectedClip();
        }

        public bool SelectAllClip()
        {
            return Ocx().SelectAllClip();
        }

        public bool DeleteClipByIndex(short iIndex)
        {
            return Ocx().DeleteClipByIndex(iIndex);
        }

        public bool SetClipInfo(short iClipIndex, string strFilePath, string strCaption)
        {
            return Ocx().SetClipInfo(iClipIndex, strFilePath, strCaption);
        }

        public string GetClipCaption(short iIndex)
        {
            return Ocx().GetClipCaption(iIndex);
        }

        public string GetClipFilePath(short iClipIndex)
        {
            return Ocx().GetClipFilePath(iClipIndex);
        }

        public void SelectClip(short iIndex)
        {
            Ocx().SelectClip(iIndex);
        }

        /// <summary>
        /// The scroll code is passed through as is; the control alone decides what each code does.
        /// </summary>
        public void VScroll(short iSBCode)
        {
            Ocx().VScroll(iSBCode);
        }

        public bool GetSelect(short iIndex)
        {
            return Ocx().GetSelect(iIndex);
        }

        public bool UnSelectAllClip()
        {
            return Ocx().UnSelectAllClip();
        }

        public bool SetClipBackgroundColor(short iIndex, uint clrBgColor)
        {
            return Ocx().SetClipBackgroundColor(iIndex, clrBgColor);
        }

        /// <summary>
        /// Named CtlRefresh so that it stays separate from Control.Refresh; this calls the
        /// control's own Refresh method, not the Windows Forms repaint.
        /// </summary>
        public void CtlRefresh()
        {
            Ocx().Refresh();
        }

        public bool AddCustomType(string strFileExtension, string strImagePath)
        {
            return Ocx().AddCustomType(strFileExtension, strImagePath);
        }

        public bool RemoveCustomType(string strFileExtension)
        {
            return Ocx().RemoveCustomType(strFileExtension);
        }

        public void HScroll(short iSBCode)
        {
            Ocx().HScroll(iSBCode);
        }

        public bool Rotate(short iIndex, short iRotateIndex)
        {
            return Ocx().Rotate(iIndex, iRotateIndex);
        }

        public void DeleteAllClips()
        {
            Ocx().DeleteAllClips();
        }

        public short GetTotalClipSelected()
        {
            return Ocx().GetTotalClipSelected();
        }

        /// <summary>
        /// The folder and wildcard are passed through unchecked; any error handling belongs to the
        /// control.
        /// </summary>
        public void AddClipsFromFolder(string strFolder, string strWildcard)
        {
            Ocx().AddClipsFromFolder(strFolder, strWildcard);
        }

        public string BrowseFolder(string strTitle)
        {
            return Ocx().BrowseFolder(strTitle);
        }

        public int CurrentVisibleClipCount()
        {
            return Ocx().CurrentVisibleClipCount();
        }

        public int CurrentVisibleFirstClipIndex()
        {
            return Ocx().CurrentVisibleFirstClipIndex();
        }

        public void UnSelectClip(short iIndex)
        {
            Ocx().UnSelectClip(iIndex);
        }

        public void ResizeControl(short iWidth, short iHeight)
        {
            Ocx().ResizeControl(iWidth, iHeight);
        }

        public short GetClipPageNumber(short iClipIndex)
        {
            return Ocx().GetClipPageNumber(iClipIndex);
        }

        public short GetClipPDFWidth(short iClipIndex)
        {
            return Ocx().GetClipPDFWidth(iClipIndex);
        }

        public short GetClipPDFHeight(short iClipIndex)
        {
            return Ocx().GetClipPDFHeight(iClipIndex);
        }

        public string GetClipPDFKeyword(short iClipIndex)
        {
            return Ocx().GetClipPDFKeyword(iClipIndex);
        }

        public string GetClipPDFAuthor(short iClipIndex)
        {
            return Ocx().GetClipPDFAuthor(iClipIndex);
        }

        public string GetClipPDFTitle(short iClipIndex)
        {
            return Ocx().GetClipPDFTitle(iClipIndex);
        }

        public string GetClipPDFSubject(short iClipIndex)
        {
            return Ocx().GetClipPDFSubject(iClipIndex);
        }

        public string GetClipPDFProducer(short iClipIndex)
        {
            return Ocx().GetClipPDFProducer(iClipIndex);
        }

        public string GetClipPDFCreationDate(short iClipIndex)
        {
            return Ocx().GetClipPDFCreationDate(iClipIndex);
        }

        public string GetClipPDFModifyDate(short iClipIndex)
        {
            return Ocx().GetClipPDFModifyDate(iClipIndex);
        }

        public double GetClipPDFVersionNo(short iClipIndex)
        {
            return Ocx().GetClipPDFVersionNo(iClipIndex);
        }

        public short GetClipPDFTotalPage(short iClipIndex)
        {
            return Ocx().GetClipPDFTotalPage(iClipIndex);
        }

        public bool ExportImageClipByIndex(short iIndex, string strOutputImage)
        {
            return Ocx().ExportImageClipByIndex(iIndex, strOutputImage);
        }

        /// <summary>
        /// Forwards to the control like every other method, so it too throws
        /// InvalidActiveXStateException before the control is created.
        /// </summary>
        public void AboutBox()
        {
            Ocx().AboutBox();
        }

        internal void RaiseOnOnDropFiles(object sender, _DImageThumbnailCPEvents_OnDropFilesEvent e)
        {
            // The null-conditional Invoke reads the event field once. An event with no handlers is
            // skipped, and a handler removed between the check and the call cannot cause a
            // NullReferenceException. The sender is passed on exactly as the caller gave it.
            OnDropFiles?.Invoke(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, _DImageThumbnailCPEvents_KeyDownEvent e)
        {
            // Same pattern as RaiseOnOnDropFiles; the event arguments object is handed to
            // subscribers unchanged, so any field a handler sets is visible to the caller
            // afterwards.
            KeyDownEvent?.Invoke(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, _DImageThumbnailCPEvents_KeyUpEvent e)
        {
            KeyUpEvent?.Invoke(sender, e);
        }

        internal void RaiseOnThumbnailVScroll(object sender, _DImageThumbnailCPEvents_ThumbnailVScrollEvent e)
        {
            ThumbnailVScroll?.Invoke(sender, e);
        }

        internal void RaiseOnThumbnailHScroll(object sender, _DImageThumbnailCPEvents_ThumbnailHScrollEvent e)
        {
            ThumbnailHScroll?.Invoke(sender, e);
        }

        internal void RaiseOnClickEvent(object sender, _DImageThumbnailCPEvents_ClickEvent e)
        {
            ClickEvent?.Invoke(sender, e);
        }

        internal void RaiseOnDblClick(object sender, _DImageThumbnailCPEvents_DblClickEvent e)
        {
            DblClick?.Invoke(sender, e);
        }

        internal void RaiseOnRightClick(object sender, _DImageThumbnailCPEvents_RightClickEvent e)
        {
            RightClick?.Invoke(sender, e);
        }

        internal void RaiseOnThumbnailClick(object sender, _DImageThumbnailCPEvents_ThumbnailClickEvent e)
        {
            ThumbnailClick?.Invoke(sender, e);
        }

        internal void RaiseOnRightPress(object sender, _DImageThumbnailCPEvents_RightPressEvent e)
        {
            RightPress?.Invoke(sender, e);
        }

        internal void RaiseOnLeftPress(object sender, _DImageThumbnailCPEvents_LeftPressEvent e)
        {
            LeftPress?.Invoke(sender, e);
        }

        internal void RaiseOnDragedClip(object sender, EventArgs e)
        {
            // The caller's EventArgs goes to subscribers as is; no control data is added on this
            // path.
            DragedClip?.Invoke(sender, e);
        }
    }
}
