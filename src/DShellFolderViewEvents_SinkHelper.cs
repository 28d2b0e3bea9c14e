/*
 * Forwards shell folder view events, received through the DShellFolderViewEvents interface, to
 * delegates stored in its public fields. Each event method checks only its own field, so handlers
 * can be set or cleared independently, and an event with no handler is dropped.
 */
namespace Shell32
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DShellFolderViewEvents_SinkHelper :
        DShellFolderViewEvents
    {
        public DShellFolderViewEvents_SelectionChangedEventHandler
            m_SelectionChangedDelegate;

        public DShellFolderViewEvents_EnumDoneEventHandler
            m_EnumDoneDelegate;

        public DShellFolderViewEvents_VerbInvokedEventHandler
            m_VerbInvokedDelegate;

        public DShellFolderViewEvents_DefaultVerbInvokedEventHandler
            m_DefaultVerbInvokedDelegate;

        public DShellFolderViewEvents_BeginDragEventHandler
            m_BeginDragDelegate;

        /// <summary>
        /// Holds an integer cookie that starts at zero; nothing in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        public void SelectionChanged()
        {
            if (m_SelectionChangedDelegate != null)
                m_SelectionChangedDelegate();
        }

        public void EnumDone()
        {
            if (m_EnumDoneDelegate != null)
                m_EnumDoneDelegate();
        }

        public bool VerbInvoked()
        {
            // Returns false when no handler is set; otherwise the handler's own result is passed
            // back.
            return m_VerbInvokedDelegate != null && m_VerbInvokedDelegate();
        }

        public bool DefaultVerbInvoked()
        {
            return m_DefaultVerbInvokedDelegate != null &&
                   m_DefaultVerbInvokedDelegate();
        }

        public bool BeginDrag()
        {
            return m_BeginDragDelegate != null && m_BeginDragDelegate();
        }

        /// <summary>
        /// Being internal, only code in the same assembly can create a sink, which starts with
        /// every handler unset.
        /// </summary>
        internal DShellFolderViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SelectionChangedDelegate = null;
            m_EnumDoneDelegate = null;
            m_VerbInvokedDelegate = null;
            m_DefaultVerbInvokedDelegate = null;
            m_BeginDragDelegate = null;
        }
    }
}
