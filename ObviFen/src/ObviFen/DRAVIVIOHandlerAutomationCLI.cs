/*
 * Wraps a native automation handler that relates the marks of an image set's train sets to a
 * rotation angle and centre. Every method goes through the handler pointer. When it is null, the
 * method does nothing, or returns false or an empty array. Train set and image set wrappers are
 * passed to native code as their wrapped pointers. Available start and value train sets come back
 * as freshly wrapped arrays. destroy frees the native object and clears the pointer, and Dispose
 * reaches it through Dispose(true).
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObviFen
{
	public class DRAVIVIOHandlerAutomationCLI : System.IDisposable
	{
		private unsafe WCVTHandlerAutomation* _pwRef;

		public unsafe DRAVIVIOHandlerAutomationCLI()
		{
			_pwRef = null;
		}

		/// <summary>
		/// Stores the native handler as given; unlike the augment wrapper, it registers no
		/// callbacks.
		/// </summary>
		internal unsafe DRAVIVIOHandlerAutomationCLI(WCVTHandlerAutomation* Handler)
		{
			_pwRef = Handler;
		}

		public unsafe void destroy()
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null)
			{
				WCVTHandlerAutomation* handler = ptr;
				NativeMethods.AutomationDestroy(handler);
				// The memory is freed after AutomationDestroy, and the pointer is cleared so
				// repeat calls do nothing.
				NativeMethods.delete(handler, 8uL);
				_pwRef = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe void setRotationAngle(double Degrees)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null)
			{
				NativeMethods.AutomationSetRotationAngle(ptr, Degrees);
			}
			GC.KeepAlive(this);
		}

		public unsafe void setRotationCenter(PointF AbsCenter)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null)
			{
				WCVTHandlerAutomation* handler = ptr;
				double x;
				double y = AbsCenter.Y;
				// PointF's float coordinates are widened to double for the native call: (12.5f,
				// 40f) becomes 12.5 and 40.0.
				x = AbsCenter.X;
				NativeMethods.AutomationSetRotationCenter(handler, x, y);
			}
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool process()
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null)
			{
				bool result = NativeMethods.AutomationProcess(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		/// <summary>
		/// The image set the automation works on.
		/// </summary>
		public unsafe void setImageSet(DRAVIVIOImageSetCLI ImageSet)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			// A null image set is ignored rather than passed on as a null native pointer.
			if (ptr != null && ImageSet != null)
			{
				NativeMethods.AutomationSetImageSet(ptr, ImageSet.getWrapperImageSet());
			}
		}

		/// <summary>
		/// Start images: the train sets of the image set that have marks.
		/// </summary>
		public unsafe DRAVIVIOTrainSetCLI[] getAvailableTrainSets()
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			// wrapAll turns each returned native pointer into a train set wrapper. With no handler
			// the result is an empty array, never null.
			return ptr != null ? DRAVIVIOTrainSetCLI.wrapAll(NativeMethods.AutomationGetAvailableTrainSets(ptr)) : new DRAVIVIOTrainSetCLI[0];
		}

		public unsafe void setStartTrainSet(DRAVIVIOTrainSetCLI TrainSet)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null && TrainSet != null)
			{
				NativeMethods.AutomationSetStartTrainSet(ptr, TrainSet.getWrapperTrainSet());
			}
		}

		/// <summary>
		/// Value images: the marked train sets after the start image.
		/// </summary>
		public unsafe DRAVIVIOTrainSetCLI[] getAvailableValueTrainSets()
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			return ptr != null ? DRAVIVIOTrainSetCLI.wrapAll(NativeMethods.AutomationGetAvailableValueTrainSets(ptr)) : new DRAVIVIOTrainSetCLI[0];
		}

		public unsafe void setValueTrainSets(DRAVIVIOTrainSetCLI[] TrainSets)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null)
			{
				// Each wrapper is reduced to its native pointer. A null TrainSets array makes
				// Array.ConvertAll throw ArgumentNullException.
				NativeMethods.AutomationSetValueTrainSets(ptr, Array.ConvertAll(TrainSets, t => (IntPtr)t.getWrapperTrainSet()));
			}
		}

		/// <summary>
		/// The rotation step (degrees, clockwise) and centre (pixels) from the marks of the start
		/// and value images; both stay as they are when they cannot be computed.
		/// </summary>
		public unsafe void getValueData(ref double Degrees, ref PointF Center)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != null)
			{
				// Without a handler, Degrees and Center keep the values the caller passed in.
				NativeMethods.AutomationGetValueData(ptr, ref Degrees, ref Center);
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Dispose() passes true, so disposing frees the native handler through destroy.
				destroy();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
