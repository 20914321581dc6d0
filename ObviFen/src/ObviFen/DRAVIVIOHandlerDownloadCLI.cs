using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObviFen
{
	public partial class DRAVIVIOHandlerDownloadCLI : DownloadObserverRegistry, System.IDisposable
	{
		/// <summary>
		/// Null until a native download handler is attached. While it is null, calls return fixed
		/// defaults.
		/// </summary>
		private unsafe WCVTHandlerDownload* _pwDownloadHandler;
		private EventDownloadStarted _cbDownloadStarted;
		private EventDownloadUpdate _cbDownloadUpdate;
		private EventDownloadFinished _cbDownloadFinished;

		public unsafe DRAVIVIOHandlerDownloadCLI()
		{
			_pwDownloadHandler = null;
			_cbDownloadStarted = null;
			_cbDownloadUpdate = null;
			_cbDownloadFinished = null;
		}

		// Wraps the main process's download handler and routes its events to the Callback methods.
		internal unsafe DRAVIVIOHandlerDownloadCLI(WCVTHandlerDownload* Handler)
		{
			_pwDownloadHandler = Handler;
			_cbDownloadStarted = CallbackDownloadStarted;
			_cbDownloadUpdate = CallbackDownloadUpdate;
			_cbDownloadFinished = CallbackDownloadFinished;
			NativeMethods.DownloadSetCallbacks(Handler, _cbDownloadStarted, _cbDownloadUpdate, _cbDownloadFinished);
		}

		public unsafe void destroy()
		{
			WCVTHandlerDownload* ptr = _pwDownloadHandler;
			if (ptr != null)
			{
				NativeMethods.DownloadDestroy(ptr);
				NativeMethods.delete(ptr, 8uL);
				_pwDownloadHandler = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The files at the server address; null when they cannot be listed.
		/// </summary>
		public unsafe string[] getFileList(string Address)
		{
			WCVTHandlerDownload* ptr = _pwDownloadHandler;
			return ptr != null ? NativeMethods.DownloadGetFileList(ptr, Address) : null;
		}

		/// <summary>
		/// Downloads the files from the server address into the local directory; blocks until done
		/// or stopped and fires the download events meanwhile. False when not all files arrived.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool download(string Address, string[] Files, string LocalDirectory)
		{
			WCVTHandlerDownload* ptr = _pwDownloadHandler;
			return ptr != null && NativeMethods.DownloadFiles(ptr, Address, Files, LocalDirectory);
		}

		/// <summary>
		/// How much of the running download is done, 0..100.
		/// </summary>
		public unsafe int getProgress()
		{
			WCVTHandlerDownload* ptr = _pwDownloadHandler;
			return ptr != null ? NativeMethods.DownloadGetProgress(ptr) : 0;
		}

		/// <summary>
		/// Returns false both when no handler is attached and when the native stop reports failure.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool stopDownload()
		{
			WCVTHandlerDownload* ptr = _pwDownloadHandler;
			if (ptr != null)
			{
				bool result = NativeMethods.DownloadStop(ptr);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}

		/// <summary>
		/// Observers are notified in index order. The guard skips the loop entirely when none are
		/// registered.
		/// </summary>
		public void CallbackDownloadStarted()
		{
			int i = 0;
			if (0 < _pObserversCnt)
			{
				do
				{
					_pObservers[i].OnEventDownloadStarted();
					i++;
				}
				while (i < _pObserversCnt);
			}
		}

		public void CallbackDownloadUpdate()
		{
			int i = 0;
			if (0 < _pObserversCnt)
			{
				do
				{
					_pObservers[i].OnEventDownloadUpdate();
					i++;
				}
				while (i < _pObserversCnt);
			}
		}

		public void CallbackDownloadFinished()
		{
			int i = 0;
			if (0 < _pObserversCnt)
			{
				do
				{
					_pObservers[i].OnEventDownloadFinished();
					i++;
				}
				while (i < _pObserversCnt);
			}
		}

		/// <summary>
		/// Only the disposing path calls destroy(). With false, nothing native is released.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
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
