/*
 * Defines argument holders and their handler delegates, which carry thumbnail-control
 * notifications to .NET subscribers. Each args class is a plain holder whose constructor copies
 * its parameters into public fields with no checks, so a handler sees exactly what the raiser
 * passed, even a null path. The click, double-click, press, right-click and thumbnail-click args
 * share one shape: clip index, file path and page number. Key args carry a key code and a shift
 * value, drop args carry a file count, and the two scroll args carry a pair of ints. Every
 * delegate pairs an object sender with one args class, and none of these classes derive from
 * EventArgs.
 */
namespace AxIMAGETHUMBNAILCPLib
{
    using System;
    using System.Windows.Forms;


    /// <summary>
    ///Event arguments for _DImageThumbnailCPEvents_ClickEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_ClickEvent 
    {
        
        /// <summary>
        /// A short, so it holds values from -32768 to 32767; nothing here ties it to the number of
        /// clips actually shown.
        /// </summary>
        public short iClipIndex;
        
        /// <summary>
        /// May be null or empty; the constructor stores whatever it receives without validation.
        /// </summary>
        public System.String strFilePath;
        
        /// <summary>
        /// Also a short. Nothing checks that it names an existing page of the file in strFilePath.
        /// </summary>
        public short iPageNo;
        
        /// <summary>
        ///Constructor for _DImageThumbnailCPEvents_ClickEvent
        /// </summary>
        public _DImageThumbnailCPEvents_ClickEvent(short iClipIndex , System.String strFilePath , short iPageNo ) 
        {
            // The fields stay public and writable after construction. If one instance is handed to
            // several handlers, a change made by one handler is visible to the ones after it.
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
            this.iPageNo = iPageNo;
        }
    }
    

    
    /// <summary>
    /// The sender arrives typed as object, so a handler must cast it to reach the control's
    /// members.
    /// </summary>
    public delegate void _DImageThumbnailCPEvents_ClickEventHandler(object sender, _DImageThumbnailCPEvents_ClickEvent e);
    
    /// <summary>
    ///Event arguments for _DImageThumbnailCPEvents_DblClickEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_DblClickEvent 
    {
        
        /// <summary>
        /// The layout matches the click args field for field, but this is a separate type, so a
        /// click handler cannot be attached here.
        /// </summary>
        public short iClipIndex;
        
        public System.String strFilePath;
        
        public short iPageNo;
        
        /// <summary>
        ///Constructor for _DImageThumbnailCPEvents_DblClickEvent
        /// </summary>
        public _DImageThumbnailCPEvents_DblClickEvent(short iClipIndex , System.String strFilePath , short iPageNo ) 
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
            this.iPageNo = iPageNo;
        }
    }
    

    
    /// <summary>
    /// The signature differs from the click delegate only in its args type, which is enough to make
    /// the two delegates incompatible.
    /// </summary>
    public delegate void _DImageThumbnailCPEvents_DblClickEventHandler(object sender, _DImageThumbnailCPEvents_DblClickEvent e);
    
    /// <summary>
    ///Event arguments for _DImageThumbnailCPEvents_KeyDownEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_KeyDownEvent 
    {
        
        /// <summary>
        /// keyCode and shift pass through as raw shorts, with no conversion to
        /// System.Windows.Forms.Keys at this point.
        /// </summary>
        public short keyCode;
        
        public short shift;
        
        /// <summary>
        ///Constructor for _DImageThumbnailCPEvents_KeyDownEvent
        /// </summary>
        public _DImageThumbnailCPEvents_KeyDownEvent(short keyCode , short shift ) 
        {
            // Values are stored unchanged, so any decoding of keyCode or shift is left to the
            // handler.
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void _DImageThumbnailCPEvents_KeyDownEventHandler(object sender, _DImageThumbnailCPEvents_KeyDownEvent e);
    
    /// <summary>
    /// Event arguments for _DImageThumbnailCPEvents_KeyUpEvent
    /// </summary>
    public class _DImageThumbnailCPEvents_KeyUpEvent
    {
        /// <summary>
        /// Holds the same two fields as the key-down args but is a distinct type with its own
        /// delegate.
        /// </summary>
        public short keyCode;

        public short shift;

        /// <summary>
        ///Constructor for _DImageThumbnailCPEvents_KeyUpEvent
        /// </summary>
        public  _DImageThumbnailCPEvents_KeyUpEvent(short keyCode , short shift) 
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void _DImageThumbnailCPEvents_KeyUpEventHandler(object sender, _DImageThumbnailCPEvents_KeyUpEvent e);
    

    
    /// <summary>
    /// The delegate is declared before its args class, which compiles fine because C# resolves type
    /// names regardless of declaration order.
    /// </summary>
    public delegate void _DImageThumbnailCPEvents_LeftPressEventHandler(object sender, _DImageThumbnailCPEvents_LeftPressEvent e);
    /// <summary>
    ///Event arguments for _DImageThumbnailCPEvents_LeftPressEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_LeftPressEvent 
    {
        
        public short iClipIndex;
        
        public System.String strFilePath;
        
        public short iPageNo;

        /// <summary>
        ///Constructor for  _DImageThumbnailCPEvents_LeftPressEvent
        /// </summary>
        public  _DImageThumbnailCPEvents_LeftPressEvent(short iClipIndex , System.String strFilePath , short iPageNo ) 
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
            this.iPageNo = iPageNo;
        }
    }
    
    /// <summary>
    ///Event arguments for _DImageThumbnailCPEvents_OnDropFilesEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_OnDropFilesEvent 
    {
        
        /// <summary>
        /// Only a count is carried; the names of the dropped files are not part of these args.
        /// </summary>
        public short iFileCount;
        
        /// <summary>
        /// Constructor for _DImageThumbnailCPEvents_OnDropFilesEvent
        /// </summary>
        public _DImageThumbnailCPEvents_OnDropFilesEvent(short iFileCount) 
        {
            // The count is copied as given, so zero or a negative value reaches handlers
            // unchanged.
            this.iFileCount = iFileCount;
        }
    }
    
    public delegate void _DImageThumbnailCPEvents_OnDropFilesEventHandler(object sender, _DImageThumbnailCPEvents_OnDropFilesEvent e);
    /// <summary>
    /// Provides the event args for the _DImageThumbnailCPEvents_RightClickEvent event
    /// </summary>
    public  class _DImageThumbnailCPEvents_RightClickEvent 
    {
        /// <summary>
        /// Same clip, path and page trio as the other pointer args, so the same caveats about null
        /// paths and short ranges apply.
        /// </summary>
        public short iClipIndex;
        public System.String strFilePath;
        public short iPageNo;
        /// <summary>
        /// Constructor for _DImageThumbnailCPEvents_RightClickEvent
        /// </summary>
        public _DImageThumbnailCPEvents_RightClickEvent(short iClipIndex , System.String strFilePath , short iPageNo ) 
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
            this.iPageNo = iPageNo;
        }
    }
    
    public delegate void _DImageThumbnailCPEvents_RightClickEventHandler(object sender, _DImageThumbnailCPEvents_RightClickEvent e);
    

    
    /// <summary>
    /// Same layout as the other pointer args, and told apart from them only by its type and
    /// delegate.
    /// </summary>
    public  class _DImageThumbnailCPEvents_RightPressEvent 
    {

        public short iClipIndex;
        
        public System.String strFilePath;
        
        public short iPageNo;

        /// <summary>
        ///Constructor for  _DImageThumbnailCPEvents_RightPressEvent
        /// </summary>
        public  _DImageThumbnailCPEvents_RightPressEvent(short iClipIndex , System.String strFilePath , short iPageNo ) 
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
            this.iPageNo = iPageNo;
        }
    }
    
    public delegate void _DImageThumbnailCPEvents_RightPressEventHandler(object sender, _DImageThumbnailCPEvents_RightPressEvent e);
    /// <summary>
    /// Event arguments for _DImageThumbnailCPEvents_ThumbnailClickEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_ThumbnailClickEvent 
    {
        
        /// <summary>
        /// Set once by the constructor, but still writable later by any handler.
        /// </summary>
        public short iClipIndex;
        
        public System.String strFilePath;
        
        public short iPageNo;

        /// <summary>
        /// Constructor for _DImageThumbnailCPEvents_ThumbnailClickEvent
        /// </summary>
        public _DImageThumbnailCPEvents_ThumbnailClickEvent(short iClipIndex , System.String strFilePath , short iPageNo ) 
        {
            this.iClipIndex = iClipIndex;
            this.strFilePath = strFilePath;
            this.iPageNo = iPageNo;
        }
    }
    public delegate void _DImageThumbnailCPEvents_ThumbnailClickEventHandler(object sender, _DImageThumbnailCPEvents_ThumbnailClickEvent e);
    
    /// <summary>
    /// Event arguments for _DImageThumbnailCPEvents_ThumbnailHScrollEvent
    /// </summary>
    public  class _DImageThumbnailCPEvents_ThumbnailHScrollEvent 
    {
        /// <summary>
        /// Unlike the pointer and key args, the scroll values are int, so they are not limited to
        /// the short range.
        /// </summary>
        public int iSBCode;
        
        public int iSBPos;
        
        /// <summary>
        /// Constructor for _DImageThumbnailCPEvents_ThumbnailHScrollEvent
        /// </summary>
        public _DImageThumbnailCPEvents_ThumbnailHScrollEvent(int iSBCode , int iSBPos ) 
        {
            // Both values are stored exactly as received, including negative numbers.
            this.iSBCode = iSBCode;
            this.iSBPos = iSBPos;
        }
    }
    
    public delegate void _DImageThumbnailCPEvents_ThumbnailHScrollEventHandler(object sender, _DImageThumbnailCPEvents_ThumbnailHScrollEvent e);
    /// <summary>
    ///Event arguments for _DImageThumbnailCPEvents_ThumbnailVScrollEvent 
    /// </summary>
    public  class _DImageThumbnailCPEvents_ThumbnailVScrollEvent 
    {
        /// <summary>
        /// Mirrors the horizontal scroll args, but as a separate type, so one handler cannot serve
        /// both events.
        /// </summary>
        public int iSBCode;
        
        public int iSBPos;

        /// <summary>
        ///Constructor for _DImageThumbnailCPEvents_ThumbnailVScrollEvent
        /// </summary>
        public _DImageThumbnailCPEvents_ThumbnailVScrollEvent(int iSBCode , int iSBPos ) 
        {
            this.iSBCode = iSBCode;
            this.iSBPos = iSBPos;
        }
    }
    
    /// <summary>
    /// Like every delegate here, it returns void, so a handler cannot send a result back to
    /// whatever raised the event.
    /// </summary>
    public delegate void _DImageThumbnailCPEvents_ThumbnailVScrollEventHandler(object sender, _DImageThumbnailCPEvents_ThumbnailVScrollEvent e);
}
