/*
 * Wraps a native viewer object in a disposable managed class: the constructor allocates 8 bytes
 * through NativeMethods.@new and keeps the pointer NativeMethods.dow returns for it, while destroy
 * passes that pointer to NativeMethods.dox, frees the 8 bytes and clears the field, and
 * Dispose(true) reaches destroy.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
namespace ObviFen
{
    public class DRAVIVIOToolDarknetViewerCLI: IDisposable
    {
        unsafe WCVTToolDarknetViewer* _pwDarknetViewer = null;
        System.Drawing.Bitmap _imgSelectedBmp = null;
        public unsafe DRAVIVIOToolDarknetViewerCLI()
        {
            // If the allocation returns null, viewer stays null and destroy later does nothing.
            WCVTToolDarknetViewer* memory = (WCVTToolDarknetViewer*)NativeMethods.@new(8UL);
            bool constructed = false;
            WCVTToolDarknetViewer* viewer;
            // The finally block frees the 8-byte allocation only when the call throws before
            // constructed is set, so a failed construction leaks nothing.
            try { if (memory != null) { viewer = NativeMethods.dow(memory); constructed = true; } else { viewer = null; constructed = true; } }
            finally { if (!constructed) { NativeMethods.delete(memory, 8UL); } }
            _pwDarknetViewer = viewer;
            // KeepAlive keeps this object from being collected before the native calls above
            // finish.
            System.GC.KeepAlive(this);
        }
        public unsafe void destroy()
        {
            WCVTToolDarknetViewer* viewer = _pwDarknetViewer;
            // Because the field is cleared after release, a second destroy or Dispose call does
            // nothing.
            if (viewer != null)
            {
                NativeMethods.dox(viewer);
                NativeMethods.delete(viewer, 8UL);
                _pwDarknetViewer = null;
            }
            System.GC.KeepAlive(this);
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false the native object is not released.
            if (disposing)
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
