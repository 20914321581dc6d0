/*
 * Wraps a native device handler. Static methods list device types, connected devices and their
 * parameters without any instance. Instance methods go through the handler pointer and fall back
 * to false, null or an empty array when it is null. A device is made from a stored config with
 * initDevice and driven through open, start, grabFrame, stop and close. The last frame fetched
 * from native code is kept as a Bitmap behind a Mutex, so getFrame can replace it while
 * copyLastFrame hands out clones. destroy releases the device before freeing the handler.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ObviFen
{
	public partial class DRAVIVIOHandlerDeviceCLI : System.IDisposable
	{
		private unsafe WCVTHandlerDevice* _pWrapper;
		/// <summary>
		/// Guards _imgFrameBmp between getFrame, which replaces it, and copyLastFrame, which clones
		/// it.
		/// </summary>
		private Mutex _mtx;
		/// <summary>
		/// The last frame fetched from native code; callers only ever receive clones of it.
		/// </summary>
		private Bitmap _imgFrameBmp;

		public unsafe DRAVIVIOHandlerDeviceCLI()
		{
			_pWrapper = null;
			_mtx = new Mutex();
			_imgFrameBmp = null;
		}

		/// <summary>
		/// Chains to the parameterless constructor so the mutex exists before the handler is
		/// stored.
		/// </summary>
		internal unsafe DRAVIVIOHandlerDeviceCLI(WCVTHandlerDevice* Handler) : this()
		{
			_pWrapper = Handler;
		}

		// Releases the device, then the native handler.
		public unsafe void destroy()
		{
			// The device is torn down while the handler still exists, because destroyDevice needs
			// the handler pointer and does nothing once it is cleared.
			releaseDevice();
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				NativeMethods.DeviceHandlerDestroy(ptr);
				// The memory is freed after DeviceHandlerDestroy, and clearing the pointer makes
				// later calls take their fallbacks.
				NativeMethods.delete(ptr, 8uL);
				_pWrapper = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Makes the device of a stored configuration; false if it cannot be made.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool initDevice(DRAVIVIODeviceConfigCLI Cfg)
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			// Short-circuits: with no handler or a null config it returns false without calling
			// native code.
			return ptr != null && Cfg != null && NativeMethods.DeviceInit(ptr, Cfg.getWrapperConfig());
		}

		/// <summary>
		/// Grabs a frame and returns a copy of it, or null when none could be grabbed.
		/// </summary>
		public unsafe Image getFrame()
		{
			// The stored bitmap is only replaced after a successful grab. On failure, null is
			// returned and the previous frame stays.
			if (!grabFrame())
			{
				return null;
			}
			// The mutex is held only for the swap. copyLastFrame takes it again to clone, so the
			// caller gets its own Bitmap.
			_mtx.WaitOne();
			// grabFrame returned true, so _pWrapper was non-null when it ran.
			_imgFrameBmp = NativeMethods.DeviceGetLastFrame(_pWrapper);
			_mtx.ReleaseMutex();
			return copyLastFrame();
		}

		public static string[] getAvailableDeviceTypes()
		{
			return NativeMethods.DeviceGetAvailableDeviceTypes();
		}

		/// <summary>
		/// The connected devices of a device type.
		/// </summary>
		public static string[] getConnectedDevices(string Type)
		{
			return NativeMethods.DeviceGetConnectedDevices(Type);
		}

		/// <summary>
		/// The parameters a device starts with, with their defaults.
		/// </summary>
		public static DRAVIVIODeviceParameterCLI[] getAvailableStartParameters(string Type, string Device)
		{
			return DRAVIVIODeviceParameterCLI.fromRows(NativeMethods.DeviceGetAvailableStartParameters(Type, Device));
		}

		/// <summary>
		/// The parameters that may be changed while a device runs.
		/// </summary>
		public static DRAVIVIODeviceParameterCLI[] getAvailableParameters(string Type, string Device)
		{
			return DRAVIVIODeviceParameterCLI.fromRows(NativeMethods.DeviceGetAvailableParameters(Type, Device));
		}

		/// <summary>
		/// The running device's parameters with their current values.
		/// </summary>
		public unsafe DRAVIVIODeviceParameterCLI[] getParameters()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			// Returns an empty array, not null, when there is no handler.
			return ptr != null ? DRAVIVIODeviceParameterCLI.fromRows(NativeMethods.DeviceGetParameters(ptr)) : new DRAVIVIODeviceParameterCLI[0];
		}

		/// <summary>
		/// Sets the parameters on the running device; unknown ones are ignored.
		/// </summary>
		public unsafe void setParameters(DRAVIVIODeviceParameterCLI[] Parameters)
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				// Parameters are sent one at a time by name and value. A null array throws
				// NullReferenceException in the foreach.
				foreach (DRAVIVIODeviceParameterCLI parameter in Parameters)
				{
					NativeMethods.DeviceSetParameter(ptr, parameter.name, parameter.value);
				}
			}
		}

		/// <summary>
		/// Grabs a frame, saves it in the project's device save directory and adds it to the image set.
		/// </summary>
		public unsafe void grabAndAddToImageSet(DRAVIVIOImageSetCLI ImageSet)
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null && ImageSet != null)
			{
				// A null image set is skipped.
				NativeMethods.DeviceGrabAndAddToImageSet(ptr, ImageSet.getWrapperImageSet());
			}
		}

		private void releaseDevice()
		{
			// Used by both destroy and Dispose; the result of destroyDevice is ignored.
			destroyDevice();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool destroyDevice()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				// The stored frame is dropped before the device goes, so copyLastFrame returns
				// null until a new frame is fetched.
				_imgFrameBmp = null;
				bool result = NativeMethods.DeviceDestroy(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isInited()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceIsInited(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool open()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceOpen(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool close()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceClose(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool start()
		{
			// Like open, close and stop, this returns the native result, or false without a
			// handler.
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceStart(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool stop()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceStop(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isStarted()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceIsStarted(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool grabFrame()
		{
			WCVTHandlerDevice* ptr = _pWrapper;
			if (ptr != null)
			{
				bool result = NativeMethods.DeviceGrabFrame(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		public Bitmap copyLastFrame()
		{
			Bitmap result = null;
			_mtx.WaitOne();
			Bitmap imgFrameBmp = _imgFrameBmp;
			if (imgFrameBmp != null)
			{
				// Clone gives the caller a separate Bitmap that later grabs, or clearing
				// _imgFrameBmp, do not change.
				result = (Bitmap)imgFrameBmp.Clone();
			}
			_mtx.ReleaseMutex();
			return result;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Dispose releases only the device; freeing the native handler is left to destroy.
				releaseDevice();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
