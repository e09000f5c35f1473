/*
 * Lets .NET code subscribe to the control's _DImageThumbnailCPEvents with ordinary event syntax by
 * driving the COM connection point directly. Each add builds a fresh sink that holds only the one
 * handler, advises it and keeps it in a list. Each remove searches that list for the sink whose
 * matching field equals the handler, unadvises it and drops it. The connection point is looked up
 * on the first add and reused from then on.
 */
namespace IMAGETHUMBNAILCPLib
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Serves _DImageThumbnailCPEvents_Event for a control object: each handler added gets a
    /// _DImageThumbnailCPEvents_SinkHelper of its own, advised on the control's connection point for
    /// _DImageThumbnailCPEvents, and removing the handler unadvises that sink.
    /// </summary>
    internal sealed class _DImageThumbnailCPEvents_EventProvider : _DImageThumbnailCPEvents_Event
    {
        /// <summary>
        /// Cast in the constructor, so an object that is not a connection-point container fails
        /// here with InvalidCastException rather than at the first add.
        /// </summary>
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add; UnadviseSink only reaches it after finding a sink, and a sink
        /// only exists after an add has set it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One entry per added handler, in add order; adding the same handler twice gives two
        /// sinks, two advises and two calls per event.
        /// </summary>
        private readonly List<_DImageThumbnailCPEvents_SinkHelper> m_aEventSinkHelpers = new List<_DImageThumbnailCPEvents_SinkHelper>();

        public _DImageThumbnailCPEvents_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        private void AdviseSink(Action<_DImageThumbnailCPEvents_SinkHelper> setDelegate)
        {
            // The lookup runs once per provider, on the first add of any of its events, and the
            // result serves every later add and remove.
            if (m_ConnectionPoint == null)
            {
                Guid eventsGuid = typeof(_DImageThumbnailCPEvents).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            }
            _DImageThumbnailCPEvents_SinkHelper sink = new _DImageThumbnailCPEvents_SinkHelper();
            // The handler is stored in the sink before Advise, so it is already in place once the
            // connection can deliver events.
            setDelegate(sink);
            // Advise writes the connection cookie straight into the sink's m_dwCookie field, which
            // UnadviseSink later passes back to identify this connection.
            m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            m_aEventSinkHelpers.Add(sink);
        }

        private void UnadviseSink(Func<_DImageThumbnailCPEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
        {
            // Find returns the earliest match, so when two sinks hold the same handler one remove
            // drops only the earlier one. A null handler, or one never added, matches nothing and
            // the call does nothing.
            _DImageThumbnailCPEvents_SinkHelper sink = m_aEventSinkHelpers.Find(s => handler != null && handler.Equals(getDelegate(s)));
            if (sink != null)
            {
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                m_aEventSinkHelpers.Remove(sink);
            }
        }

        public event _DImageThumbnailCPEvents_OnDropFilesEventHandler OnDropFiles
        {
            // The accessors differ only in which sink field they set or read; both lambdas must
            // name the same field, or a handler that was added could never be found to remove.
            add { AdviseSink(s => s.m_OnDropFilesDelegate = value); }
            remove { UnadviseSink(s => s.m_OnDropFilesDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_KeyDownEventHandler KeyDown
        {
            add { AdviseSink(s => s.m_KeyDownDelegate = value); }
            remove { UnadviseSink(s => s.m_KeyDownDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_KeyUpEventHandler KeyUp
        {
            add { AdviseSink(s => s.m_KeyUpDelegate = value); }
            remove { UnadviseSink(s => s.m_KeyUpDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler ThumbnailVScroll
        {
            add { AdviseSink(s => s.m_ThumbnailVScrollDelegate = value); }
            remove { UnadviseSink(s => s.m_ThumbnailVScrollDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler ThumbnailHScroll
        {
            add { AdviseSink(s => s.m_ThumbnailHScrollDelegate = value); }
            remove { UnadviseSink(s => s.m_ThumbnailHScrollDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_ClickEventHandler Click
        {
            add { AdviseSink(s => s.m_ClickDelegate = value); }
            remove { UnadviseSink(s => s.m_ClickDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_DblClickEventHandler DblClick
        {
            add { AdviseSink(s => s.m_DblClickDelegate = value); }
            remove { UnadviseSink(s => s.m_DblClickDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_RightClickEventHandler RightClick
        {
            add { AdviseSink(s => s.m_RightClickDelegate = value); }
            remove { UnadviseSink(s => s.m_RightClickDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_ThumbnailClickEventHandler ThumbnailClick
        {
            add { AdviseSink(s => s.m_ThumbnailClickDelegate = value); }
            remove { UnadviseSink(s => s.m_ThumbnailClickDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_RightPressEventHandler RightPress
        {
            add { AdviseSink(s => s.m_RightPressDelegate = value); }
            remove { UnadviseSink(s => s.m_RightPressDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_LeftPressEventHandler LeftPress
        {
            add { AdviseSink(s => s.m_LeftPressDelegate = value); }
            remove { UnadviseSink(s => s.m_LeftPressDelegate, value); }
        }

        public event _DImageThumbnailCPEvents_DragedClipEventHandler DragedClip
        {
            add { AdviseSink(s => s.m_DragedClipDelegate = value); }
            remove { UnadviseSink(s => s.m_DragedClipDelegate, value); }
        }
    }
}
