/*
 * Receives the thumbnail control's events through the _DImageThumbnailCPEvents interface and
 * passes each one on to a matching public delegate field. Each event method reads only its own
 * field and calls it with the same arguments in the same order, or does nothing when that field is
 * null. The sink holds no other state besides the connection cookie. Because the constructor is
 * internal, code outside this assembly cannot create a sink, so the creator must set the cookie
 * and whichever delegates it needs.
 */
namespace IMAGETHUMBNAILCPLib
{
    /// <summary>
    /// FHidden hides the type in type library browsers, and ClassInterfaceType.None stops a class
    /// interface from being generated, so COM callers reach this object only through the event
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DImageThumbnailCPEvents_SinkHelper : _DImageThumbnailCPEvents
    {
        /// <summary>
        /// Each field is assigned directly by outside code; replacing one drops the earlier
        /// handler, and clearing it to null silences that event without disconnecting the sink.
        /// </summary>
        public _DImageThumbnailCPEvents_OnDropFilesEventHandler m_OnDropFilesDelegate;
        public _DImageThumbnailCPEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DImageThumbnailCPEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler m_ThumbnailVScrollDelegate;
        public _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler m_ThumbnailHScrollDelegate;
        public _DImageThumbnailCPEvents_ClickEventHandler m_ClickDelegate;
        public _DImageThumbnailCPEvents_DblClickEventHandler m_DblClickDelegate;
        public _DImageThumbnailCPEvents_RightClickEventHandler m_RightClickDelegate;
        public _DImageThumbnailCPEvents_ThumbnailClickEventHandler m_ThumbnailClickDelegate;
        public _DImageThumbnailCPEvents_RightPressEventHandler m_RightPressDelegate;
        public _DImageThumbnailCPEvents_LeftPressEventHandler m_LeftPressDelegate;
        public _DImageThumbnailCPEvents_DragedClipEventHandler m_DragedClipDelegate;
        /// <summary>
        /// Connection cookie, 0 until set; the value used to disconnect this sink from the
        /// control's connection point, so it must be kept while the sink is attached.
        /// </summary>
        public int m_dwCookie;

        public void OnDropFiles (short count)
        {
            if (m_OnDropFilesDelegate != null)
            {
                m_OnDropFilesDelegate(count);
            }
        }

        /// <summary>
        /// keyCode is passed by reference, so a value the handler writes to it is seen by the
        /// caller after this method returns.
        /// </summary>
        public void KeyDown (ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// Works the same way as KeyDown: the handler may rewrite keyCode in place, while shift is
        /// passed by value and cannot be changed.
        /// </summary>
        public void KeyUp (ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// iSBCode and iSBPos are forwarded unchanged; no range check is made here.
        /// </summary>
        public void ThumbnailVScroll (int iSBCode, int iSBPos)
        {
            if (m_ThumbnailVScrollDelegate != null)
            {
                m_ThumbnailVScrollDelegate(iSBCode, iSBPos);
            }
        }

        /// <summary>
        /// Horizontal counterpart of ThumbnailVScroll, forwarding both integers unchanged with no
        /// range check.
        /// </summary>
        public void ThumbnailHScroll (int iSBCode, int iSBPos)
        {
            if (m_ThumbnailHScrollDelegate != null)
            {
                m_ThumbnailHScrollDelegate(iSBCode, iSBPos);
            }
        }

        /// <summary>
        /// iClipIndex and strFilePath are passed to the handler exactly as the control supplies
        /// them, with no null or range check.
        /// </summary>
        public void Click (short iClipIndex, string strFilePath, short iPageNo)
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate(iClipIndex, strFilePath, iPageNo);
            }
        }

        /// <summary>
        /// Shares Click's three arguments and forwards them in the same order: index, path, then
        /// page number.
        /// </summary>
        public void DblClick (short iClipIndex, string strFilePath, short iPageNo)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(iClipIndex, strFilePath, iPageNo);
            }
        }

        public void RightClick (short iClipIndex, string strFilePath, short iPageNo)
        {
            if (m_RightClickDelegate != null)
            {
                m_RightClickDelegate(iClipIndex, strFilePath, iPageNo);
            }
        }

        public void ThumbnailClick (short iClipIndex, string strFilePath, short iPageNo)
        {
            if (m_ThumbnailClickDelegate != null)
            {
                m_ThumbnailClickDelegate(iClipIndex, strFilePath, iPageNo);
            }
        }

        public void RightPress (short iClipIndex, string strFilePath, short iPageNo)
        {
            if (m_RightPressDelegate != null)
            {
                m_RightPressDelegate(iClipIndex, strFilePath, iPageNo);
            }
        }

        public void LeftPress (short iClipIndex, string strFilePath, short iPageNo)
        {
            if (m_LeftPressDelegate != null)
            {
                m_LeftPressDelegate(iClipIndex, strFilePath, iPageNo);
            }
        }

        /// <summary>
        /// Takes no arguments, so the handler learns only that the event happened and must ask
        /// elsewhere for any details.
        /// </summary>
        public void DragedClip ()
        {
            if (m_DragedClipDelegate != null)
            {
                m_DragedClipDelegate();
            }
        }

        /// <summary>
        /// All handlers start null, so every event method is a no-op until its delegate field is
        /// set.
        /// </summary>
        internal _DImageThumbnailCPEvents_SinkHelper ()
        {
            m_dwCookie = 0;
            m_OnDropFilesDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyUpDelegate = null;
            m_ThumbnailVScrollDelegate = null;
            m_ThumbnailHScrollDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_RightClickDelegate = null;
            m_ThumbnailClickDelegate = null;
            m_RightPressDelegate = null;
            m_LeftPressDelegate = null;
            m_DragedClipDelegate = null;
        }
    }
}
