using System.Collections.Generic;
using System.Drawing;

//
//                         DRAVIVIODeviceCalibration
// ****************************************************************************
// Camera calibration with a printed chessboard: pattern settings and calibration images.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIODeviceCalibration
{
    internal int dpi = 300;
    internal int chessboardXCnt = 9;
    internal int chessboardYCnt = 6;
    internal SizeF chessboardSizeInMM = new SizeF(20, 20);
    internal double chessboardPaddingInMM = 10;
    internal SizeF paperSizeInMM = new SizeF(210, 297);
    internal List<string> images = new List<string>();
    internal Dictionary<int, bool> found = new Dictionary<int, bool>();
    internal double error = -1;

    internal int removeCalibrationImage(int Index)
    {
        if (Index < 0 || Index >= images.Count)
        {
            return 0;
        }
        images.RemoveAt(Index);
        found.Clear();
        return 1;
    }

    internal int removeAllCalibrationImages()
    {
        int count = images.Count;
        images.Clear();
        found.Clear();
        return count;
    }

    // The pattern search and the calibration join with the device calibration form.
    internal bool findPattern(int Index)
    {
        return false;
    }

    internal bool calibrate()
    {
        return false;
    }
}
