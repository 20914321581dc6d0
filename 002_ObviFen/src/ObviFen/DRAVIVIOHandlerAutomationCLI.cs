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
			_pwRef = (WCVTHandlerAutomation*)0;
		}

		internal unsafe DRAVIVIOHandlerAutomationCLI(WCVTHandlerAutomation* Handler)
		{
			_pwRef = Handler;
		}

		/// <summary>
		/// Destroys and frees the native handler, then nulls the pointer. After this every call on
		/// the object does nothing.
		/// </summary>
		public unsafe void destroy()
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != (WCVTHandlerAutomation*)0)
			{
				WCVTHandlerAutomation* handler = ptr;
				NativeMethods.AutomationDestroy(handler);
				NativeMethods.@delete((void*)handler, 8uL);
				_pwRef = (WCVTHandlerAutomation*)0;
			}
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// The angle is passed through unchanged in degrees. It is ignored when no handler is
		/// attached.
		/// </summary>
		public unsafe void setRotationAngle(double Degrees)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != (WCVTHandlerAutomation*)0)
			{
				NativeMethods.AutomationSetRotationAngle(ptr, Degrees);
			}
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// The center is in absolute coordinates. Its float components are widened to double for
		/// the native call, X first.
		/// </summary>
		public unsafe void setRotationCenter(PointF AbsCenter)
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != (WCVTHandlerAutomation*)0)
			{
				WCVTHandlerAutomation* handler = ptr;
				double x;
				double y = AbsCenter.Y;
				x = AbsCenter.X;
				NativeMethods.AutomationSetRotationCenter(handler, x, y);
			}
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// Returns false when no handler is attached, and otherwise the native result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool process()
		{
			WCVTHandlerAutomation* ptr = _pwRef;
			if (ptr != (WCVTHandlerAutomation*)0)
			{
				bool result = NativeMethods.AutomationProcess(ptr);
				GC.KeepAlive((object)this);
				return result;
			}
			GC.KeepAlive((object)this);
			return false;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
		}
	}
}
