using System;
using cli = System.Runtime.InteropServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
namespace ObviFen
{
    public class DRAVIVIOToolDarknetViewerCLI: IDisposable
    {
        unsafe global::WCVTToolDarknetViewer* _pwDarknetViewer = ((global::WCVTToolDarknetViewer*)0);
        System.Drawing.Bitmap _imgSelectedBmp = null;
        public unsafe DRAVIVIOToolDarknetViewerCLI()
        {
            unchecked
            {
                global::WCVTToolDarknetViewer* s = (global::WCVTToolDarknetViewer*)global::Module1.@new(8UL);
                bool @as = false;
                global::WCVTToolDarknetViewer* t;
                // The finally block frees the 8-byte allocation only when the call throws before
                // @as is set, so a failed construction leaks nothing.
                try { if ((long)s != (long)0UL) { t = global::Module1.dow(s); @as = true; } else { t = (((global::WCVTToolDarknetViewer*)0)); @as = true; } }
                finally { if (!@as) { global::Module1.delete((void*)s, 8UL); } }
                _pwDarknetViewer = t;
                // Keeps this object reachable until the native pointer has been stored.
                System.GC.KeepAlive(this);
            }
        }
        public unsafe void destroy()
        {
            unchecked
            {
                {
                    global::WCVTToolDarknetViewer* s;
                    global::WCVTToolDarknetViewer* t = _pwDarknetViewer;
                    if ((long)t != (long)0UL)
                    {
                        s = t;
                        global::Module1.dox(s);
                        // Released with the same 8-byte size used when allocating.
                        global::Module1.delete((void*)s, 8UL);
                        // Clearing the pointer makes a second destroy call do nothing rather than
                        // free the memory twice.
                        _pwDarknetViewer = (((global::WCVTToolDarknetViewer*)0));
                    }
                    ;
                }
                ;
                System.GC.KeepAlive(this);
            }
        }
        
        protected virtual void Dispose([cli::MarshalAs(cli::UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.destroy();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
