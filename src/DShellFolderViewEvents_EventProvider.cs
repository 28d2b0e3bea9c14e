/*
 * Bridges managed event handlers to a COM connection point. The constructor finds the view's
 * DShellFolderViewEvents connection point and advises one sink helper on it. Each event's add and
 * remove only combine delegates into, or remove them from, that helper's fields. Handlers can
 * therefore come and go after construction without touching the connection again.
 */
namespace Shell32
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class DShellFolderViewEvents_EventProvider :
        DShellFolderViewEvents_Event
    {
        /// <summary>
        /// One helper serves all five events and is the only object this provider advises.
        /// </summary>
        private DShellFolderViewEvents_SinkHelper m_sink =
            new DShellFolderViewEvents_SinkHelper();

        public DShellFolderViewEvents_EventProvider(object view)
        {
            Guid iid = typeof(DShellFolderViewEvents).GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)view).FindConnectionPoint(ref iid, out point);
            // The cookie is stored on the helper itself. FolderView numbers cookies 1, 2, and so
            // on, one per Advise.
            point.Advise(m_sink, out m_sink.m_dwCookie);
        }

        public event DShellFolderViewEvents_SelectionChangedEventHandler SelectionChanged
        {
            add { m_sink.m_SelectionChangedDelegate += value; }
            remove { m_sink.m_SelectionChangedDelegate -= value; }
        }

        public event DShellFolderViewEvents_EnumDoneEventHandler EnumDone
        {
            add { m_sink.m_EnumDoneDelegate += value; }
            remove { m_sink.m_EnumDoneDelegate -= value; }
        }

        public event DShellFolderViewEvents_VerbInvokedEventHandler VerbInvoked
        {
            add { m_sink.m_VerbInvokedDelegate += value; }
            remove { m_sink.m_VerbInvokedDelegate -= value; }
        }

        public event DShellFolderViewEvents_DefaultVerbInvokedEventHandler DefaultVerbInvoked
        {
            add { m_sink.m_DefaultVerbInvokedDelegate += value; }
            remove { m_sink.m_DefaultVerbInvokedDelegate -= value; }
        }

        public event DShellFolderViewEvents_BeginDragEventHandler BeginDrag
        {
            add { m_sink.m_BeginDragDelegate += value; }
            remove { m_sink.m_BeginDragDelegate -= value; }
        }
    }
}
