namespace Shell32
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("62112AA2-EBE4-11CF-A5FB-0020AFE7292D")]
    [TypeLibType(((short)(4096)))]
    [ComVisible(true)]
    [InterfaceType(((short)(2)))]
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

    [ComImport()]
    [Guid("C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)(18)))]
    [ComVisible(true)]
    public class FileSearchBandClass : IFileSearchBand, FileSearchBand
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetFocus();
        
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
}
