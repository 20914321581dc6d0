using System;

namespace ObviFen
{
    /// <summary>
    /// Device calibration management.
    /// </summary>
    public unsafe class DRAVIVIODeviceCalibrationCLI : IDisposable
    {
        /// <summary>
        /// Null here means construction failed or destroy has run; every method then skips the
        /// native call and returns its default.
        /// </summary>
        private unsafe WCVTDeviceCalibration* _pwRef;
        #region Managed Resources

        private System.Drawing.Bitmap _imgPatternBmp;
        private System.Drawing.Bitmap _imgPreviewBmp;
        private System.Drawing.Bitmap _imgCoverBmp;

        #endregion
        /// <summary>
        /// Constructs the class.
        /// </summary>
        public unsafe DRAVIVIODeviceCalibrationCLI()
        {
            _pwRef = null;
            _imgPatternBmp = null;
            _imgPreviewBmp = null;
            _imgCoverBmp = null;
            // The native object is placed in an 8-byte block; destroy frees it with the same size.
            // A failed allocation leaves _pwRef null.
            WCVTDeviceCalibration * memory = (WCVTDeviceCalibration *)NativeMethods.@new(8ul);
            bool constructed = false;
            WCVTDeviceCalibration * instance;
            try
            {
                // If cza throws, constructed stays false and the finally block frees the block, so
                // nothing leaks on a failed construction.
                instance = (memory != null) ? NativeMethods.cza(memory) : null;
                constructed = true;
            }
            finally
            {
                // The block is freed only when construction threw; on success it is owned by
                // _pwRef until destroy.
                if (!constructed) {NativeMethods.delete(memory, 8ul);}
            }
            _pwRef = instance;
            // Keeps this object reachable until the native calls above have returned; every method
            // ends the same way.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Destroys the class.
        /// </summary>
        public unsafe void destroy()
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {NativeMethods.czb(polySelf); NativeMethods.delete(polySelf, 8ul); _pwRef = null;}}
            // _pwRef is now null, so a second destroy does nothing and all later calls fall back
            // to their defaults.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets display resolution in DPI.
        /// </summary>
        public unsafe void setDPI(int DPI)
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {NativeMethods.czc(polySelf, DPI);}}
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the pattern using the number of columns (on the x-axis).
        /// </summary>
        public unsafe void setChessboardXCnt(int XCnt)
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {NativeMethods.czd(polySelf, XCnt);}}
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the pattern using the number of rows (on the y-axis).
        /// </summary>
        public unsafe void setChessboardYCnt(int YCnt)
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {NativeMethods.cze(polySelf, YCnt);}}
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the chessboard size (in mm).
        /// </summary>
        public unsafe void setChessboardSizeInMM(System.Drawing.SizeF Size)
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {double t; double u = Size.Height; t = Size.Width; NativeMethods.czf(polySelf, t, u);}}
            // The float width and height are widened to double and passed width first, then
            // height; setPaperSizeInMM does the same.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the chessboard padding (in mm).
        /// </summary>
        public unsafe void setChessboardPaddingInMM(double PaddingMM)
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {NativeMethods.czg(polySelf, PaddingMM);}}
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the paper size (in mm).
        /// </summary>
        public unsafe void setPaperSizeInMM(System.Drawing.SizeF Size)
        {
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {double t; double u = Size.Height; t = Size.Width; NativeMethods.czh(polySelf, t, u);}}
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets the display resolution in DPI.
        /// </summary>
        public unsafe int getDPI()
        {
            // Zero is returned when there is no native object, which cannot be told apart from a
            // stored zero.
            int retval = 0;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czi(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Gets the pattern using the number of columns (on the x-axis).
        /// </summary>
        public unsafe int getChessboardXCnt()
        {
            int retval = 0;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czj(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Gets the pattern using the number of rows (on the y-axis).
        /// </summary>
        public unsafe int getChessboardYCnt()
        {
            int retval = 0;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czk(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Gets the chessboard padding (in mm).
        /// </summary>
        public unsafe double getChessboardPaddingInMM()
        {
            double retval = 0d;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czm(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Removes specified calibration image.
        /// </summary>
        public unsafe int removeCalibrationImage(int Index)
        {
            int retval = 0;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czq(polySelf, Index);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Removes all calibration images.
        /// </summary>
        public unsafe int removeAllCalibrationImages()
        {
            int retval = 0;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czs(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Gets the calibration image count.
        /// </summary>
        public unsafe int getCalibrationImageCount()
        {
            int retval = 0;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czt(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Finds the pattern in the specified calibration image.
        /// </summary>
        public unsafe bool findPattern(int Index)
        {
            // With an index only that calibration image is searched; the overload without one
            // searches all of them. Both return false when there is no native object.
            bool retval = false;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czv(polySelf, Index);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Finds the pattern in the calibration images.
        /// </summary>
        public unsafe bool findPattern()
        {
            bool retval = false;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czv(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Determines whether the pattern is found in the specified calibration image.
        /// </summary>
        public unsafe bool foundPattern(int Index)
        {
            // False is also returned when there is no native object, so false from foundPattern or
            // searchedPattern does not prove a search ran.
            bool retval = false;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czw(polySelf, Index);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Determines whether the pattern is searched in the specified calibration image.
        /// </summary>
        public unsafe bool searchedPattern(int Index)
        {
            bool retval = false;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czx(polySelf, Index);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Calibrates the device.
        /// </summary>
        public unsafe bool calibrate()
        {
            // Returns false without calibrating when the native object is absent.
            bool retval = false;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.czz(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Gets calibration error.
        /// </summary>
        public unsafe double getError()
        {
            // Without a native object this reports 0, the same value as a zero calibration error.
            double retval = 0d;
            {WCVTDeviceCalibration * polySelf = _pwRef; if (polySelf != null) {retval = NativeMethods.daa(polySelf);}}
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Adds calibration images from files; returns the number added.
        /// </summary>
        public unsafe int addCalibrationImages(string[] Paths)
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            return polySelf != null ? NativeMethods.CalibrationAddImages(polySelf, Paths) : 0;
        }
        /// <summary>
        /// Removes the calibration images of the indices; returns the number removed.
        /// </summary>
        public unsafe int removeCalibrationImages(int[] Indices)
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            return polySelf != null ? NativeMethods.CalibrationRemoveImages(polySelf, Indices) : 0;
        }
        /// <summary>
        /// Gets the chessboard on its paper: a preview, or at the DPI to print.
        /// </summary>
        public unsafe System.Drawing.Bitmap getChessboardImage(bool Preview)
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            _imgPatternBmp = polySelf != null ? NativeMethods.CalibrationGetChessboardImage(polySelf, Preview) : null;
            return _imgPatternBmp;
        }
        /// <summary>
        /// Gets a thumbnail of a calibration image with the result of its pattern search.
        /// </summary>
        public unsafe System.Drawing.Bitmap getCalibrationImagePreview(int Index)
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            _imgPreviewBmp = polySelf != null ? NativeMethods.CalibrationGetImagePreview(polySelf, Index) : null;
            return _imgPreviewBmp;
        }
        /// <summary>
        /// Gets the part of the view the found patterns cover.
        /// </summary>
        public unsafe System.Drawing.Image getCoverImage()
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            _imgCoverBmp = polySelf != null ? NativeMethods.CalibrationGetCoverImage(polySelf) : null;
            return _imgCoverBmp;
        }
        public unsafe System.Drawing.SizeF getChessboardSizeInMM()
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            return polySelf != null ? NativeMethods.CalibrationGetChessboardSizeInMM(polySelf) : System.Drawing.SizeF.Empty;
        }
        /// <summary>
        /// Writes the calibration (pattern, images, scale, error) as XML.
        /// </summary>
        public unsafe void saveCalibration(string Path)
        {
            WCVTDeviceCalibration* polySelf = _pwRef;
            if (polySelf != null)
            {
                NativeMethods.CalibrationSave(polySelf, Path);
            }
        }
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                destroy();
            }
        }
        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            // Disposing frees the native object through destroy.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    } //class DRAVIVIODeviceCalibrationCLI 
} //namespace ObviFen
