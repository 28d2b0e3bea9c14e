// Stand-in for the host's shell folder view, which this machine lacks: it hands out its
// DShellFolderViewEvents connection point and raises those events on the sinks advised on it.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Shell32;

    public class FolderView : IConnectionPointContainer, IConnectionPoint
    {
        private Dictionary<int, DShellFolderViewEvents> m_sinks = new();
        private int m_lastCookie;

        // What the host's runtime does when a view is cast to the event interface.
        public DShellFolderViewEvents_Event Events() =>
            (DShellFolderViewEvents_Event)Activator.CreateInstance(typeof(DShellFolderViewEvents_Event)
                .GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);

        public void Raise(Action<DShellFolderViewEvents> e) => Raise(s => { e(s); return false; });

        public bool Raise(Func<DShellFolderViewEvents, bool> e)
        {
            bool answer = false;
            foreach (DShellFolderViewEvents sink in m_sinks.Values)
                answer |= e(sink);
            return answer;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(DShellFolderViewEvents).GUID)
                throw new COMException("No connection point", unchecked((int)0x80040200));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) =>
            m_sinks[pdwCookie = ++m_lastCookie] = (DShellFolderViewEvents)pUnkSink;

        public void Unadvise(int dwCookie) => m_sinks.Remove(dwCookie);

        public void EnumConnectionPoints(out IEnumConnectionPoints e) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid g) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer c) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections e) => throw new NotImplementedException();
    }
}
