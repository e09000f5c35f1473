/*
 * Declares the COM interop bindings for a native ActiveX control, so .NET code can create it, call
 * its dispatch methods and receive its events. A call made on ImageThumbnailCPClass or on either
 * interface has no managed body. The runtime forwards it to the native object, and because the
 * interface is dispatch-only, the call is resolved by its DispId through IDispatch::Invoke rather
 * than by name or declaration order. Strings cross as BSTRs, indexes and sizes as 16-bit shorts,
 * and colors as OLE_COLOR values. The two enums give names to small integer codes used with the
 * control.
 */
namespace IMAGETHUMBNAILCPLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    
    /// <summary>
    /// This is the runtime-callable wrapper class for the control. FCanCreate lets COM instantiate
    /// it. FLicensed means the native class factory may demand a license at creation. FControl
    /// marks it as an ActiveX control meant to be hosted in a container. ClassInterface None stops
    /// .NET from generating a class interface of its own. ComSourceInterfaces takes a list
    /// separated by \0 and ended by a double \0; here it names one event interface, and adding a
    /// handler to any of the extern events opens a connection point on it. Each method's DispId
    /// must match the one on _DImageThumbnailCP.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
    [Guid("DC11C60E-4A30-4567-B9FE-056970355E2C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IMAGETHUMBNAILCPLib._DImageThumbnailCPEvents\0\0")]
    [ComImport()]
    public class ImageThumbnailCPClass : _DImageThumbnailCP, ImageThumbnailCP, _DImageThumbnailCPEvents_Event {
        
        // ImageThumbnailCP.AddClip
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddClip([In] [MarshalAs(UnmanagedType.BStr)] string strPath, [In] [MarshalAs(UnmanagedType.BStr)] string strCaption);
        
        // ImageThumbnailCP.GetCurSel
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetCurSel();
        
        // ImageThumbnailCP.DeleteSelectedClip
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short DeleteSelectedClip();
        
        // ImageThumbnailCP.SelectAllClip
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SelectAllClip();
        
        // ImageThumbnailCP.DeleteClipByIndex
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DeleteClipByIndex([In] short iIndex);
        
        // ImageThumbnailCP.SetClipInfo
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetClipInfo([In] short iClipIndex, [In] [MarshalAs(UnmanagedType.BStr)] string strFilePath, [In] [MarshalAs(UnmanagedType.BStr)] string strCaption);
        
        // ImageThumbnailCP.GetClipCaption
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipCaption([In] short iIndex);
        
        // ImageThumbnailCP.GetClipFilePath
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipFilePath([In] short iClipIndex);
        
        // ImageThumbnailCP.SelectClip
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectClip([In] short iIndex);
        
        // ImageThumbnailCP.VScroll
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void VScroll([In] short iSBCode);
        
        // ImageThumbnailCP.GetSelect
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetSelect([In] short iIndex);
        
        // ImageThumbnailCP.UnSelectAllClip
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UnSelectAllClip();
        
        // ImageThumbnailCP.SetClipBackgroundColor
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetClipBackgroundColor([In] short iIndex, [In] [ComAliasName("stdole.OLE_COLOR")] uint clrBgColor);
        
        // ImageThumbnailCP.Refresh
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        
        // ImageThumbnailCP.AddCustomType
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddCustomType([In] [MarshalAs(UnmanagedType.BStr)] string strFileExtension, [In] [MarshalAs(UnmanagedType.BStr)] string strImagePath);
        
        // ImageThumbnailCP.RemoveCustomType
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RemoveCustomType([In] [MarshalAs(UnmanagedType.BStr)] string strFileExtension);
        
        // ImageThumbnailCP.HScroll
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HScroll([In] short iSBCode);
        
        // ImageThumbnailCP.Rotate
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Rotate([In] short iIndex, [In] short iRotateIndex);
        
        // ImageThumbnailCP.DeleteAllClips
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteAllClips();
        
        // ImageThumbnailCP.GetTotalClipSelected
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetTotalClipSelected();
        
        // ImageThumbnailCP.AddClipsFromFolder
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddClipsFromFolder([In] [MarshalAs(UnmanagedType.BStr)] string strFolder, [In] [MarshalAs(UnmanagedType.BStr)] string strWildcard);
        
        // ImageThumbnailCP.BrowseFolder
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BrowseFolder([In] [MarshalAs(UnmanagedType.BStr)] string strTitle);
        
        // ImageThumbnailCP.CurrentVisibleClipCount
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CurrentVisibleClipCount();
        
        // ImageThumbnailCP.CurrentVisibleFirstClipIndex
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CurrentVisibleFirstClipIndex();
        
        // ImageThumbnailCP.UnSelectClip
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnSelectClip([In] short iIndex);
        
        // ImageThumbnailCP.ResizeControl
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResizeControl([In] short iWidth, [In] short iHeight);
        
        // ImageThumbnailCP.GetClipPageNumber
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetClipPageNumber([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFWidth
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetClipPDFWidth([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFHeight
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetClipPDFHeight([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFKeyword
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFKeyword([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFAuthor
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFAuthor([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFTitle
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFTitle([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFSubject
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFSubject([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFProducer
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFProducer([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFCreationDate
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFCreationDate([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFModifyDate
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClipPDFModifyDate([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFVersionNo
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetClipPDFVersionNo([In] short iClipIndex);
        
        // ImageThumbnailCP.GetClipPDFTotalPage
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetClipPDFTotalPage([In] short iClipIndex);

        // ImageThumbnailCP.ExportImageClipByIndex
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ExportImageClipByIndex([In] short iIndex, [In] [MarshalAs(UnmanagedType.BStr)] string strOutputImage);

        // ImageThumbnailCP.AboutBox
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();

        // ImageThumbnailCP.OnDropFiles
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_OnDropFilesEventHandler OnDropFiles;

        // ImageThumbnailCP.KeyDown
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_KeyDownEventHandler KeyDown;

        // ImageThumbnailCP.KeyUp
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_KeyUpEventHandler KeyUp;

        // ImageThumbnailCP.ThumbnailVScroll
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler ThumbnailVScroll;

        // ImageThumbnailCP.ThumbnailHScroll
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler ThumbnailHScroll;

        // ImageThumbnailCP.Click
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_ClickEventHandler Click;

        // ImageThumbnailCP.DblClick
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_DblClickEventHandler DblClick;

        // ImageThumbnailCP.RightClick
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_RightClickEventHandler RightClick;

        // ImageThumbnailCP.ThumbnailClick
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_ThumbnailClickEventHandler ThumbnailClick;

        // ImageThumbnailCP.RightPress
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_RightPressEventHandler RightPress;

        // ImageThumbnailCP.LeftPress
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_LeftPressEventHandler LeftPress;

        // ImageThumbnailCP.DragedClip
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DImageThumbnailCPEvents_DragedClipEventHandler DragedClip;
    }
    
    /// <summary>
    /// These are four integer codes, 0 to 3. By their names, each step up trades speed for quality.
    /// An enum marshals as its underlying int, so keep the numbers fixed even if members are
    /// renamed or reordered.
    /// </summary>
    public enum MYDISPLAYMODE {
        
        /// <summary>
        /// Code 0 is also default(MYDISPLAYMODE), because an enum's default is always its zero
        /// value.
        /// </summary>
        Fast_Speed_poor_quality = 0,
        
        /// <summary>
        /// Code 1 is the step between the fastest and the slower modes.
        /// </summary>
        Normal_Speed_normal_quality = 1,
        
        /// <summary>
        /// Code 2 sits one step below the highest code.
        /// </summary>
        Slow_Speed_high_quality = 2,
        
        /// <summary>
        /// Code 3 is the highest defined code. Casting any larger int to this enum compiles but
        /// yields a value with no name.
        /// </summary>
        VerySlow_Speed_best_quality = 3,
    }
    
    /// <summary>
    /// These are two integer codes, 0 and 1. Their names separate moving a clip within the control
    /// from dragging it out of the control. Like MYDISPLAYMODE, it crosses COM as its int value.
    /// </summary>
    public enum MYDRAGMODE {
        
        /// <summary>
        /// Code 0 is also the default value of the enum.
        /// </summary>
        Moving_inside = 0,
        
        /// <summary>
        /// Code 1 is the only nonzero named value. Any other int cast to this type has no name.
        /// </summary>
        Drag_outside = 1,
    }

    /// <summary>
    /// This is the dispatch-only method interface of the control. InterfaceIsIDispatch makes every
    /// call late bound through Invoke with the member's DispId, so the order of declaration has no
    /// effect. A DispId that disagrees with the native type library sends the call to another
    /// member or makes it fail. FHidden keeps the interface out of object browsers; callers
    /// normally use ImageThumbnailCP, which carries this same GUID.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("B2B0B574-8D86-457C-A12A-5706E1FEB597")]
    public interface _DImageThumbnailCP {
        /// <summary>
        /// Both arguments are marshaled as BSTRs, and a null string arrives on the native side as a
        /// NULL BSTR. The native VARIANT_BOOL result is converted to a .NET bool.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddClip([In] [MarshalAs(UnmanagedType.BStr)] string strPath, [In] [MarshalAs(UnmanagedType.BStr)] string strCaption);
        
        /// <summary>
        /// The result is a 16-bit value, so it lies in -32768..32767. That is the same type the
        /// index parameters below accept, so it can be passed back without a cast.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetCurSel();
        
        /// <summary>
        /// Unlike DeleteClipByIndex, this returns a short rather than a bool. The value is handed
        /// back as the control produced it.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteSelectedClip();
        
        /// <summary>
        /// It takes no arguments. The only feedback is the bool converted from the native
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SelectAllClip();
        
        /// <summary>
        /// iIndex is a short, so an int index needs a cast. In an unchecked context, (short)40000
        /// silently becomes -25536, so check the range before casting or use a checked cast.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DeleteClipByIndex([In] short iIndex);
        
        /// <summary>
        /// The arguments are matched by position in the Invoke call: index, then path, then
        /// caption. Swapping the two strings still compiles but sends each one into the other's
        /// slot.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetClipInfo([In] short iClipIndex, [In] [MarshalAs(UnmanagedType.BStr)] string strFilePath, [In] [MarshalAs(UnmanagedType.BStr)] string strCaption);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one. A
        /// NULL BSTR comes back as null, so test for null before using the text.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipCaption([In] short iIndex);
        
        /// <summary>
        /// This takes iClipIndex, with the same 16-bit range as iIndex elsewhere. As with
        /// GetClipCaption, the result can be null when the control returns a NULL BSTR.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipFilePath([In] short iClipIndex);
        
        /// <summary>
        /// It returns nothing, so the call itself gives no success signal back to the caller.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectClip([In] short iIndex);
        
        /// <summary>
        /// The iSBCode value is passed to the control unchanged. Nothing here checks which codes
        /// are valid.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VScroll([In] short iSBCode);
        
        /// <summary>
        /// The VARIANT_BOOL for the given index is converted to bool. The index is a short, like
        /// the other per-clip members.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetSelect([In] short iIndex);
        
        /// <summary>
        /// This is the no-argument counterpart of SelectAllClip and also returns a converted
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UnSelectAllClip();
        
        /// <summary>
        /// An OLE_COLOR is laid out as 0x00BBGGRR. For example, ColorTranslator.ToOle(Color.Red)
        /// gives 255 (0x000000FF), which is then cast to uint. A value with the high byte 0x80 is
        /// read by OLE as a system-color index, not as RGB.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetClipBackgroundColor([In] short iIndex, [In] [ComAliasName("stdole.OLE_COLOR")] uint clrBgColor);
        
        /// <summary>
        /// -550 is the standard DISPID_REFRESH, so any automation client or container can invoke it
        /// by that ID without knowing this interface.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        /// Both strings are marshaled as BSTRs, extension first and image path second. The order is
        /// positional in the Invoke call.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddCustomType([In] [MarshalAs(UnmanagedType.BStr)] string strFileExtension, [In] [MarshalAs(UnmanagedType.BStr)] string strImagePath);
        
        /// <summary>
        /// This takes only the extension string, the same kind of value that AddCustomType receives
        /// as its first argument.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RemoveCustomType([In] [MarshalAs(UnmanagedType.BStr)] string strFileExtension);
        
        /// <summary>
        /// This is the horizontal counterpart of VScroll. iSBCode goes to the control unchanged and
        /// is not validated here.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HScroll([In] short iSBCode);
        
        /// <summary>
        /// Two shorts are passed by position, clip index first and then iRotateIndex. Reversing
        /// them compiles without any warning.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Rotate([In] short iIndex, [In] short iRotateIndex);
        
        /// <summary>
        /// It takes no arguments and returns nothing, so nothing in the call shows whether any
        /// clips were removed.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAllClips();
        
        /// <summary>
        /// The count comes back as a short, limited to 32767, the same range as every index
        /// parameter.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetTotalClipSelected();
        
        /// <summary>
        /// It returns void, so the caller learns nothing from this call about how many clips, if
        /// any, were added.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddClipsFromFolder([In] [MarshalAs(UnmanagedType.BStr)] string strFolder, [In] [MarshalAs(UnmanagedType.BStr)] string strWildcard);
        
        /// <summary>
        /// The result can be null, because a NULL BSTR from the control marshals to null. Check for
        /// it before treating the result as a path.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BrowseFolder([In] [MarshalAs(UnmanagedType.BStr)] string strTitle);
        
        /// <summary>
        /// This returns an int, unlike the short counts elsewhere. Converting the result for a
        /// short parameter needs a cast, and a value above 32767 would wrap.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CurrentVisibleClipCount();
        
        /// <summary>
        /// The result is an int, while SelectClip and the other index parameters take shorts.
        /// SelectClip(checked((short)CurrentVisibleFirstClipIndex())) throws on overflow instead of
        /// wrapping to a wrong index.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CurrentVisibleFirstClipIndex();
        
        /// <summary>
        /// This is the single-index counterpart of UnSelectAllClip. It returns void, so the call
        /// gives no outcome.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnSelectClip([In] short iIndex);
        
        /// <summary>
        /// Width and height are shorts, so neither argument can exceed 32767. A larger int
        /// dimension must be clamped before the cast.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResizeControl([In] short iWidth, [In] short iHeight);
        
        /// <summary>
        /// The value is returned as a short for the given clip index and passed through unchanged
        /// from the native control.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetClipPageNumber([In] short iClipIndex);
        
        /// <summary>
        /// This returns a short for the given clip index, the same type and range as
        /// GetClipPDFHeight below.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetClipPDFWidth([In] short iClipIndex);
        
        /// <summary>
        /// Like GetClipPDFWidth, the value is a 16-bit short, capped at 32767.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetClipPDFHeight([In] short iClipIndex);
        
        /// <summary>
        /// This returns a BSTR copied into a managed string; a NULL BSTR becomes null.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFKeyword([In] short iClipIndex);
        
        /// <summary>
        /// The string comes back through the same BSTR marshaling as the other PDF text getters, so
        /// null is possible.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFAuthor([In] short iClipIndex);
        
        /// <summary>
        /// This uses the same per-clip index and BSTR return pattern as GetClipPDFAuthor.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFTitle([In] short iClipIndex);
        
        /// <summary>
        /// The text is returned as a BSTR. Nothing here parses or checks it.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFSubject([In] short iClipIndex);
        
        /// <summary>
        /// The result is a string copied from the native BSTR, with null possible as for the other
        /// getters.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFProducer([In] short iClipIndex);
        
        /// <summary>
        /// The value comes back as a plain string rather than a DateTime, so any parsing is left to
        /// the caller.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFCreationDate([In] short iClipIndex);
        
        /// <summary>
        /// Like GetClipPDFCreationDate, this returns text rather than a DateTime, so compare or
        /// parse it yourself.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClipPDFModifyDate([In] short iClipIndex);
        
        /// <summary>
        /// The result crosses as a VARIANT double. Comparing it with == against a literal such as
        /// 1.4 works only if the control produced that exact binary value, so round it or format it
        /// before comparing.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetClipPDFVersionNo([In] short iClipIndex);
        
        /// <summary>
        /// The count is returned as a short, so page totals above 32767 cannot be represented.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetClipPDFTotalPage([In] short iClipIndex);
        
        /// <summary>
        /// The clip index and the output path are passed by position as a short and a BSTR. The
        /// bool result is converted from the native VARIANT_BOOL.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ExportImageClipByIndex([In] short iIndex, [In] [MarshalAs(UnmanagedType.BStr)] string strOutputImage);

        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX, which containers invoke to show a control's about
        /// dialog.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// The control's coclass interface: the dispatch interface and the .NET events of its event
    /// source together; `new ImageThumbnailCP()` creates ImageThumbnailCPClass.
    /// </summary>
    [ComImport()]
    [Guid("B2B0B574-8D86-457C-A12A-5706E1FEB597")]
    [CoClass(typeof(ImageThumbnailCPClass))]
    public interface ImageThumbnailCP : _DImageThumbnailCP, _DImageThumbnailCPEvents_Event {
    }
}
