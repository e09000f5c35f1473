/*
 * Lets .NET code receive a COM control's outgoing dispatch events as ordinary C# events. The
 * control raises each event by calling IDispatch with a DISPID, and the runtime maps that DISPID
 * to a method of _DImageThumbnailCPEvents. A delegate type with the same parameters then carries
 * the arguments to handlers subscribed through _DImageThumbnailCPEvents_Event. These three parts
 * must stay in step: each interface method, its delegate and its event share one name and
 * parameter list, and the DispId on the method is what binds it to the control's call.
 */
namespace IMAGETHUMBNAILCPLib
{


    /// <summary>
    /// The GUID is the IID by which this source interface is found on the control. Because the
    /// interface is dispatch-only, calls are matched by the DispId on each member, not by its
    /// position. Reordering members is harmless, but changing a GUID or DispId stops the matching
    /// call from reaching its method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CD3B5CD4-869B-4004-BFAF-94297DB58411")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DImageThumbnailCPEvents
    {

        /// <summary>
        /// DISPID 1 is a custom number; the dropped-file count arrives as a 16-bit value, so it
        /// cannot exceed 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDropFiles(short iFileCount);

        /// <summary>
        /// -602 is the standard OLE DISPID for KeyDown, so hosts that expect the stock key event
        /// bind to it. KeyCode is passed by reference, so a value a handler writes goes back to the
        /// control when the call returns; Shift is by value and cannot be changed this way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown(
                        ref short KeyCode, 
                        short Shift);

        /// <summary>
        /// -604 is the standard OLE DISPID for KeyUp; KeyCode is by reference here as well, with
        /// the same write-back to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp(
                        ref short KeyCode, 
                        short Shift);

        /// <summary>
        /// Custom DISPID 2. Both arguments are 32-bit ints, unlike the short values most other
        /// events use, so the matching delegate must also take int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ThumbnailVScroll(
                        int iSBCode, 
                        int iSBPos);

        /// <summary>
        /// Same shape as ThumbnailVScroll but under DISPID 3; the two differ only by DISPID, so
        /// swapping the numbers would swap which handler runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ThumbnailHScroll(
                        int iSBCode, 
                        int iSBPos);

        /// <summary>
        /// -600 is the standard OLE DISPID for Click. The file path arrives as a BSTR and is
        /// marshalled to a managed string for the call. The clip index and page number are 16-bit,
        /// so neither can exceed 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click(
                        short iClipIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string strFilePath, 
                        short iPageNo);

        /// <summary>
        /// -601 is the standard OLE DISPID for DblClick; its arguments match Click exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DblClick(
                        short iClipIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string strFilePath, 
                        short iPageNo);

        /// <summary>
        /// Custom DISPID 4 with Click's argument list. The next three events repeat this list under
        /// DISPIDs 5, 6 and 7, so only their DISPIDs tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RightClick(
                        short iClipIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string strFilePath, 
                        short iPageNo);

        /// <summary>
        /// DISPID 5, with the same clip index, path and page number as Click.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ThumbnailClick(
                        short iClipIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string strFilePath, 
                        short iPageNo);

        /// <summary>
        /// DISPID 6; argument list identical to RightClick.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RightPress(
                        short iClipIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string strFilePath, 
                        short iPageNo);

        /// <summary>
        /// DISPID 7; argument list identical to RightPress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LeftPress(
                        short iClipIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string strFilePath, 
                        short iPageNo);

        /// <summary>
        /// DISPID 8 carries no arguments, so a handler gets no index, path or page with this event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DragedClip();
    }

    /// <summary>
    /// Hidden from COM type export because it is used only on the managed side. Each delegate's
    /// signature must match its interface method exactly, since the dispatch call's arguments are
    /// handed straight to the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_OnDropFilesEventHandler(short iFileCount);

    /// <summary>
    /// ref is kept in the delegate too, so an assignment to KeyCode inside a handler flows back
    /// through the interface call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_KeyDownEventHandler(
                ref short KeyCode, 
                short Shift);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_KeyUpEventHandler(
                ref short KeyCode, 
                short Shift);

    /// <summary>
    /// int parameters, matching ThumbnailVScroll in the interface rather than the short used by the
    /// click events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler(
                int iSBCode, 
                int iSBPos);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler(
                int iSBCode, 
                int iSBPos);

    /// <summary>
    /// The BStr attribute repeats the interface's marshalling, so the string parameter is described
    /// the same way on both sides.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_ClickEventHandler(
                short iClipIndex, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string strFilePath, 
                short iPageNo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_DblClickEventHandler(
                short iClipIndex, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string strFilePath, 
                short iPageNo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_RightClickEventHandler(
                short iClipIndex, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string strFilePath, 
                short iPageNo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_ThumbnailClickEventHandler(
                short iClipIndex, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string strFilePath, 
                short iPageNo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_RightPressEventHandler(
                short iClipIndex, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string strFilePath, 
                short iPageNo);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_LeftPressEventHandler(
                short iClipIndex, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string strFilePath, 
                short iPageNo);

    /// <summary>
    /// No parameters, matching DragedClip in the interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DImageThumbnailCPEvents_DragedClipEventHandler();

    /// <summary>
    /// The .NET side of the control's event source: one event for each method of
    /// _DImageThumbnailCPEvents. The runtime serves it through _DImageThumbnailCPEvents_EventProvider,
    /// which advises a _DImageThumbnailCPEvents_SinkHelper for each handler added.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DImageThumbnailCPEvents), typeof(_DImageThumbnailCPEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DImageThumbnailCPEvents_Event
    {
        /// <summary>
        /// Each event shares its name and parameter list with the interface method of the same
        /// name.
        /// </summary>
        event _DImageThumbnailCPEvents_OnDropFilesEventHandler OnDropFiles;

        /// <summary>
        /// Handlers receive KeyCode by reference and may change it before the control sees the
        /// result.
        /// </summary>
        event _DImageThumbnailCPEvents_KeyDownEventHandler KeyDown;

        event _DImageThumbnailCPEvents_KeyUpEventHandler KeyUp;

        event _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler ThumbnailVScroll;

        event _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler ThumbnailHScroll;

        /// <summary>
        /// Carries the clip index, file path and page number from the -600 dispatch call.
        /// </summary>
        event _DImageThumbnailCPEvents_ClickEventHandler Click;

        event _DImageThumbnailCPEvents_DblClickEventHandler DblClick;

        event _DImageThumbnailCPEvents_RightClickEventHandler RightClick;

        event _DImageThumbnailCPEvents_ThumbnailClickEventHandler ThumbnailClick;

        event _DImageThumbnailCPEvents_RightPressEventHandler RightPress;

        event _DImageThumbnailCPEvents_LeftPressEventHandler LeftPress;

        /// <summary>
        /// The only event that carries no data.
        /// </summary>
        event _DImageThumbnailCPEvents_DragedClipEventHandler DragedClip;
    }
}
