/*
 * Wraps a native train-set block so managed code can read its image path and list it by file name.
 * From wrap on, the wrapper owns the block: its finalizer has the engine release the train set's
 * data and then frees the 8-byte block.
 */
using System;

namespace ObviFen
{
//
//                            DRAVIVIOTrainSetCLI
// ****************************************************************************
// A train set for CLI: one image of an image set with its marks.
//
// DESCRIPTION: Please refer to DRAVIVIOTrainSet class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOTrainSetCLI
{
    private unsafe WCVTTrainSet* _pwTrainSet;

    private unsafe DRAVIVIOTrainSetCLI(WCVTTrainSet* TrainSet)
    {
        _pwTrainSet = TrainSet;
    }

    ~DRAVIVIOTrainSetCLI()
    {
        unsafe
        {
            NativeMethods.TrainSetDestroyBlock(_pwTrainSet);
            NativeMethods.delete(_pwTrainSet, 8uL);
        }
    }

    internal static unsafe DRAVIVIOTrainSetCLI wrap(IntPtr TrainSet)
    {
        // A zero pointer gives null rather than a wrapper, so wrapAll keeps zero entries as null
        // elements.
        return TrainSet == IntPtr.Zero ? null : new DRAVIVIOTrainSetCLI((WCVTTrainSet*)TrainSet);
    }

    internal static DRAVIVIOTrainSetCLI[] wrapAll(IntPtr[] TrainSets)
    {
        return Array.ConvertAll(TrainSets, wrap);
    }

    public unsafe WCVTTrainSet* getWrapperTrainSet()
    {
        return _pwTrainSet;
    }

    public unsafe string getImagePath() { return NativeMethods.TrainSetGetImagePath(_pwTrainSet); }

    public override string ToString()
    {
        // For a path ending in img1.png this gives "img1.png", the text the automation tests
        // compare lists against.
        return System.IO.Path.GetFileName(getImagePath());
    }
}
}
