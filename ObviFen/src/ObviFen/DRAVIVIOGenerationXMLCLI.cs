/*
 * Wraps a native XML generation object, reached through the inherited _pwGeneration pointer, so
 * managed code can read and set its save-preview and create-package flags. Each accessor casts
 * that pointer to WCVTGenerationXML and calls a native function; while the pointer is null,
 * setters do nothing and getters return false. Dispose() releases the native object through cyn
 * and then delete, and nulls the pointer, so any later call takes the null branch. GC.KeepAlive
 * holds the wrapper reachable until each native call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObviFen
{
    public class DRAVIVIOGenerationXMLCLI : DRAVIVIOGenerationCLI, IDisposable
    {
        private unsafe void ReleaseNative()
        {
            WCVTGenerationXML* ptr = (WCVTGenerationXML*)_pwGeneration;
            if (ptr != null)
            {
                NativeMethods.cyn(ptr);
                // Frees 8 bytes, the declared size of WCVTGenerationXML, only after cyn has run on
                // it.
                NativeMethods.delete(ptr, 8uL);
            }
            // Nulling the pointer makes a second Dispose a no-op instead of a second release.
            _pwGeneration = null;
            GC.KeepAlive(this);
        }

        public unsafe void setSavePreview([MarshalAs(UnmanagedType.U1)] bool Value)
        {
            WCVTGeneration* ptr = _pwGeneration;
            if (ptr != null)
            {
                NativeMethods.cyp(
                (WCVTGenerationXML*)ptr,
                Value
                );
            }
            GC.KeepAlive(this);
        }

        public unsafe void setCreatePackage([MarshalAs(UnmanagedType.U1)] bool Value)
        {
            WCVTGeneration* ptr = _pwGeneration;
            if (ptr != null)
            {
                NativeMethods.cyq(
                    (WCVTGenerationXML*)ptr,
                    Value
                );
            }
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool getSavePreview()
        {
            WCVTGeneration* ptr = _pwGeneration;
            if (ptr != null)
            {
                bool result = NativeMethods.cyt((WCVTGenerationXML*)ptr);
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool getCreatePackage()
        {
            WCVTGeneration* ptr = _pwGeneration;
            if (ptr != null)
            {
                bool result = NativeMethods.cyu((WCVTGenerationXML*)ptr);
                GC.KeepAlive(this);
                return result;
            }
            GC.KeepAlive(this);
            return false;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose(false) releases nothing; only the explicit Dispose path frees the native
            // object.
            if (disposing)
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
