/*
 * Declares COM interop types through which managed code receives callbacks from a shell folder
 * view and drives a file search band object. The event dispinterface lists five callbacks by
 * DispId. The matching delegates and the ComEventInterface-tagged interface let the runtime
 * deliver those callbacks as ordinary .NET events, through the provider type named in the
 * attribute. No state is held here, and all behaviour lives in the COM component.
 */
namespace Shell32
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispatch-only, so callbacks arrive through IDispatch::Invoke and are matched by DispId, not
    /// by declaration order; changing a DispId stops that callback from reaching handlers.
    /// </summary>
    [ComImport()]
    [Guid("62112AA2-EBE4-11CF-A5FB-0020AFE7292D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DShellFolderViewEvents
    {
        
        [DispId(200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectionChanged();
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnumDone();
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool VerbInvoked();
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DefaultVerbInvoked();
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool BeginDrag();
    }

    /// <summary>
    /// Each delegate mirrors one event method's signature; the bool-returning ones must stay bool
    /// so a handler's result can go back to the event source.
    /// </summary>
    public delegate void DShellFolderViewEvents_SelectionChangedEventHandler();

    public delegate void DShellFolderViewEvents_EnumDoneEventHandler();

    public delegate bool DShellFolderViewEvents_VerbInvokedEventHandler();

    public delegate bool DShellFolderViewEvents_DefaultVerbInvokedEventHandler();

    public delegate bool DShellFolderViewEvents_BeginDragEventHandler();

    /// <summary>
    /// Adding a handler to one of these events makes the runtime connect a sink to the COM object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(DShellFolderViewEvents),
        typeof(DShellFolderViewEvents_EventProvider))]
    public interface DShellFolderViewEvents_Event
    {
        event DShellFolderViewEvents_SelectionChangedEventHandler SelectionChanged;
        event DShellFolderViewEvents_EnumDoneEventHandler EnumDone;
        event DShellFolderViewEvents_VerbInvokedEventHandler VerbInvoked;
        event DShellFolderViewEvents_DefaultVerbInvokedEventHandler DefaultVerbInvoked;
        event DShellFolderViewEvents_BeginDragEventHandler BeginDrag;
    }

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach the object through
    /// IFileSearchBand; the extern methods have no body and are forwarded by the runtime.
    /// </summary>
    [ComImport()]
    [Guid("C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    [ComVisible(true)]
    public class FileSearchBandClass : IFileSearchBand, FileSearchBand
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// The scope and query-file values travel as VARIANTs; because they are Optional,
        /// late-bound callers may leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetSearchParameters(
                        [In, MarshalAs(UnmanagedType.BStr)] 
                        ref string pbstrSearchID, 
                        [In] 
                        bool bNavToResults, 
                        [In, MarshalAs(UnmanagedType.Struct)] 
                        [Optional()] 
                        ref object pvarScope, 
                        [In, MarshalAs(UnmanagedType.Struct)] 
                        [Optional()] 
                        ref object pvarQueryFile);
    }

    /// <summary>
    /// Without an InterfaceType attribute this defaults to a dual interface, so the order of its
    /// methods must match the COM vtable.
    /// </summary>
    [ComImport()]
    [Guid("6FCDE6B7-9DA4-434C-8638-115CF21F28C8")]
    public interface IFileSearchBand
    {
        [DispId(1)]
        void SetFocus();

        [DispId(2)]
        void SetSearchParameters(
            [In, MarshalAs(UnmanagedType.BStr)] ref string pbstrSearchID,
            [In] bool bNavToResults,
            [In, MarshalAs(UnmanagedType.Struct)] [Optional()] ref object pvarScope,
            [In, MarshalAs(UnmanagedType.Struct)] [Optional()] ref object pvarQueryFile);
    }

    /// <summary>
    /// Shares the GUID of IFileSearchBand; the CoClass attribute lets `new FileSearchBand()` create
    /// a FileSearchBandClass instance.
    /// </summary>
    [ComImport()]
    [Guid("6FCDE6B7-9DA4-434C-8638-115CF21F28C8")]
    [CoClass(typeof(FileSearchBandClass))]
    public interface FileSearchBand : IFileSearchBand
    {
    }
}
