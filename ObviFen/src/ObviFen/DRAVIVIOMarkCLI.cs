/*
 * Wraps one native mark and owns it. The finalizer and Dispose both reach releaseMark, which
 * destroys and frees the native object, and clearing the pointer makes that happen at most once.
 * Query methods read the mark's class ids, hover and selection state, and points of interest for a
 * given image size. When the pointer is null they return empty arrays, SizeF.Empty, 0 or -1. The
 * edit-anchor methods take a position relative to the image plus its pixel size. wrapAll and
 * pointers convert between native pointer arrays and wrapper arrays.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObviFen
{
	public class DRAVIVIOMarkCLI : System.IDisposable
	{
		private unsafe NativeMarkLayout* _pwMark;

		public unsafe DRAVIVIOMarkCLI()
		{
			_pwMark = null;
		}

		internal unsafe DRAVIVIOMarkCLI(NativeMarkLayout* Mark)
		{
			_pwMark = Mark;
		}

		~DRAVIVIOMarkCLI()
		{
			releaseMark();
		}

		internal static unsafe DRAVIVIOMarkCLI[] wrapAll(IntPtr[] Marks)
		{
			// Each pointer gets its own owning wrapper, and each wrapper frees its mark on dispose
			// or finalization. A zero pointer yields a wrapper whose methods take their null
			// fallbacks.
			return Array.ConvertAll(Marks, m => new DRAVIVIOMarkCLI((NativeMarkLayout*)m));
		}

		// The native marks of the wrappers; null stays null.
		internal static unsafe IntPtr[] pointers(DRAVIVIOMarkCLI[] Marks)
		{
			// The returned pointers stay owned by the wrappers and are freed once those wrappers
			// release their marks.
			return Marks == null ? null : Array.ConvertAll(Marks, m => (IntPtr)m._pwMark);
		}

		/// <summary>
		/// The unique ids of the mark's classes (see CVTDNNClassCLI.getDNNClassByIdx).
		/// </summary>
		public unsafe int[] getClassIdx()
		{
			NativeMarkLayout* ptr = _pwMark;
			return ptr != null ? NativeMethods.MarkGetClassIds(ptr) : new int[0];
		}

		/// <summary>
		/// The mark's classes among the given ones.
		/// </summary>
		public CVTDNNClassCLI[] getDNNClasses(CVTDNNClassCLI[] ProjectClasses)
		{
			int[] ids = getClassIdx();
			// Keeps, in their given order, the project classes whose unique id is in the mark's
			// list. With ids {3, 7} and classes with ids 1, 3 and 5, only the class with id 3 is
			// returned. A null ProjectClasses makes Array.FindAll throw ArgumentNullException.
			return Array.FindAll(ProjectClasses, c => Array.IndexOf(ids, c.getUniqueId()) >= 0);
		}

		public string[] getPOIModes()
		{
			// Does not read this mark; the modes come from native code alone.
			return NativeMethods.MarkGetPOIModes();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool getPOIModeSupportsValue(string Mode)
		{
			return NativeMethods.MarkGetPOIModeSupportsValue(Mode);
		}

		/// <summary>
		/// POIs of the mode in the mark, for an image of ImgSize pixels.
		/// </summary>
		public unsafe PointF[] getPOIsGenerated(string Mode, SizeF ImgSize, int Count)
		{
			NativeMarkLayout* ptr = _pwMark;
			return ptr != null ? NativeMethods.MarkGetPOIsGenerated(ptr, Mode, ImgSize, Count) : new PointF[0];
		}

		public unsafe SizeF getRelPOISize()
		{
			NativeMarkLayout* ptr = _pwMark;
			return ptr != null ? NativeMethods.MarkGetPOISize(ptr) : SizeF.Empty;
		}

		private unsafe void releaseMark()
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				NativeMethods.MarkDestroy(ptr);
				NativeMethods.delete(ptr, 8uL);
			}
			// The pointer is cleared even when already null, and KeepAlive stops the wrapper from
			// being finalized mid-release.
			_pwMark = null;
			GC.KeepAlive(this);
		}

		public unsafe NativeMarkLayout* getWrapperMark()
		{
			return _pwMark;
		}

		public unsafe int getUniqueId()
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				int id = NativeMethods.MarkGetUniqueId(ptr);
				GC.KeepAlive(this);
				return id;
			}
			GC.KeepAlive(this);
			return 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool getIsHovered()
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				bool result = NativeMethods.MarkGetIsHovered(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool getIsSelected()
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				bool result = NativeMethods.MarkGetIsSelected(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		public unsafe int getPOICountForSize(Size ImgSize)
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				NativeMarkLayout* pWMark_ = ptr;
				int iW_;
				int iH_ = ImgSize.Height;
				iW_ = ImgSize.Width;
				int count = NativeMethods.MarkGetPOICountForSize(pWMark_, iW_, iH_);
				GC.KeepAlive(this);
				return count;
			}
			GC.KeepAlive(this);
			// -1 signals the missing native mark.
			return -1;
		}

		public unsafe int isInsideEditAnchor(PointF RelativePos, Size ImgSize)
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				NativeMarkLayout* _pwMark_ = ptr;
				double relX;
				double relY;
				int iW_;
				int iH_ = ImgSize.Height;
				iW_ = ImgSize.Width;
				relY = RelativePos.Y;
				// Float coordinates are widened to double, and the size is split into width and
				// height for the native call.
				relX = RelativePos.X;
				int anchorIdx = NativeMethods.MarkIsInsideEditAnchor(_pwMark_, relX, relY, iW_, iH_);
				GC.KeepAlive(this);
				return anchorIdx;
			}
			GC.KeepAlive(this);
			// Returns -1 when there is no mark.
			return -1;
		}

		public unsafe void updateEditAnchor(int AnchorIdx, PointF RelativePos, Size ImgSize)
		{
			NativeMarkLayout* ptr = _pwMark;
			if (ptr != null)
			{
				NativeMarkLayout* _pwMark_ = ptr;
				double relX;
				double relY;
				int iW_;
				int iH_ = ImgSize.Height;
				iW_ = ImgSize.Width;
				relY = RelativePos.Y;
				relX = RelativePos.X;
				NativeMethods.MarkUpdateEditAnchor(_pwMark_, AnchorIdx, relX, relY, iW_, iH_);
			}
			GC.KeepAlive(this);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				releaseMark();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// After releaseMark has run, the finalizer is no longer needed, so it is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
