using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObviFen
{
	public partial class DRAVIVIOImageSetCLI : System.IDisposable
	{
		private unsafe WCVTImageSet* _pwImageSet;
		private string _toStringValue;

		public unsafe DRAVIVIOImageSetCLI()
		{
			_pwImageSet = null;
			_toStringValue = null;
		}

		internal unsafe DRAVIVIOImageSetCLI(WCVTImageSet* ImageSet) : this()
		{
			_pwImageSet = ImageSet;
		}

		~DRAVIVIOImageSetCLI()
		{
			releaseImageSet();
		}

		internal static unsafe DRAVIVIOImageSetCLI wrap(IntPtr ImageSet)
		{
			return ImageSet == IntPtr.Zero ? null : new DRAVIVIOImageSetCLI((WCVTImageSet*)ImageSet);
		}

		/// <summary>
		/// The image files of a folder, with its subfolders when Recursive.
		/// </summary>
		public static string[] readImagesFromDirectory(string Dir, [MarshalAs(UnmanagedType.U1)] bool Recursive)
		{
			return NativeMethods.ImageSetReadImagesFromDirectory(Dir, Recursive);
		}

		/// <summary>
		/// Adds a train set for each image file the set does not hold yet. The images are used where
		/// they are, so Flat (files taken from one folder only) changes nothing here.
		/// </summary>
		public unsafe void addTrainSets(string[] Files, [MarshalAs(UnmanagedType.U1)] bool Flat)
		{
			WCVTImageSet* ptr = _pwImageSet;
			if (ptr != null)
			{
				NativeMethods.ImageSetAddTrainSets(ptr, Files);
			}
		}

		/// <summary>
		/// Name of the augmentation used when training data is generated from the set.
		/// </summary>
		public unsafe string getAugmentation()
		{
			WCVTImageSet* ptr = _pwImageSet;
			return ptr != null ? NativeMethods.ImageSetGetAugmentation(ptr) : null;
		}

		public unsafe void setAugmentation(string Augmentation)
		{
			WCVTImageSet* ptr = _pwImageSet;
			if (ptr != null)
			{
				NativeMethods.ImageSetSetAugmentation(ptr, Augmentation);
			}
		}

		public unsafe string getName()
		{
			WCVTImageSet* ptr = _pwImageSet;
			return ptr != null ? NativeMethods.ImageSetGetName(ptr) : null;
		}

		/// <summary>
		/// Destroys the native set and frees it, then nulls the pointer so later calls, including
		/// Dispose, do nothing.
		/// </summary>
		private unsafe void releaseImageSet()
		{
			WCVTImageSet* ptr = _pwImageSet;
			if (ptr != null)
			{
				WCVTImageSet* imageSet = ptr;
				NativeMethods.ImageSetDestroy(imageSet);
				NativeMethods.delete(imageSet, 8uL);
				_pwImageSet = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the raw pointer, which may be null. It stays owned by this object and is
		/// dangling once released.
		/// </summary>
		public unsafe WCVTImageSet* getWrapperImageSet()
		{
			return _pwImageSet;
		}

		public unsafe uint getTrainSetCount()
		{
			WCVTImageSet* ptr = _pwImageSet;
			if (ptr != null)
			{
				uint count = NativeMethods.ImageSetGetTrainSetCount(ptr);
				GC.KeepAlive(this);
				return count;
			}
			GC.KeepAlive(this);
			return 0u;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool getActive()
		{
			WCVTImageSet* ptr = _pwImageSet;
			if (ptr != null)
			{
				bool result = NativeMethods.ImageSetGetActive(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		public void setToString(string Value)
		{
			_toStringValue = Value;
		}

		public override string ToString()
		{
			// Text given to setToString takes precedence. Passing null restores the getName()
			// fallback.
			if (_toStringValue != (System.String)null)
			{
				return _toStringValue;
			}
			return getName();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				releaseImageSet();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
