using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ObviFen;

//
//                         DRAVIVIOHandlerValidation
// ****************************************************************************
// Builds the validation cache: one entry per mark of the open project's train sets.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerValidation
{
    internal class Entry
    {
        internal int trainSetIdx;
        internal DRAVIVIOTrainSet trainSet;
        internal DRAVIVIOMark mark;
    }

    private DRAVIVIOMainProcess _main;
    private volatile bool _running;
    private volatile bool _stopping;
    internal List<Entry> cache = new List<Entry>();
    private Dictionary<int, Bitmap> _loaded = new Dictionary<int, Bitmap>();

    internal EventValidGenStarted cbValidGenStarted;
    internal EventValidGenUpdate cbValidGenUpdate;
    internal EventValidGenFinished cbValidGenFinished;

    internal DRAVIVIOHandlerValidation(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // Fires one update per train set; a stop request ends it after the current train set.
    internal bool processGeneration()
    {
        _running = true;
        _stopping = false;
        cbValidGenStarted?.Invoke();
        List<Entry> entries = new List<Entry>();
        List<DRAVIVIOTrainSet> trainSets = _main.hndTrainSet.getTrainSets();
        for (int i = 0; i < trainSets.Count && !_stopping; i++)
        {
            foreach (DRAVIVIOMark mark in trainSets[i].marks)
            {
                entries.Add(new Entry { trainSetIdx = i, trainSet = trainSets[i], mark = mark });
            }
            cbValidGenUpdate?.Invoke();
        }
        bool completed = !_stopping;
        unloadAll();
        cache = entries;
        _running = false;
        // The finished event still sees a stop request (processIsStopping).
        cbValidGenFinished?.Invoke();
        _stopping = false;
        return completed;
    }

    internal void processStop()
    {
        _stopping = _running;
    }

    internal bool processIsStopped()
    {
        return !_running;
    }

    internal bool processIsStopping()
    {
        return _stopping;
    }

    // The classes of the open project.
    internal List<DRAVIVIODNNClass> getDNNClasses()
    {
        DRAVIVIOProject project = _main.getProject();
        return project == null ? new List<DRAVIVIODNNClass>() : project.classes.ToList();
    }

    // Cache indices of the images of a class, those from From to To (both included) of them.
    internal int[] getDNNImageIndices(DRAVIVIODNNClass Class, int From = 0, int To = int.MaxValue)
    {
        int[] all = Enumerable.Range(0, cache.Count).Where(i => cache[i].mark.classIds.Contains(Class.uniqueId)).ToArray();
        From = Math.Max(0, From);
        To = Math.Min(all.Length - 1, To);
        return To < From ? new int[0] : all.Skip(From).Take(To - From + 1).ToArray();
    }

    //
    //                              loadImage
    // ************************************************************************
    // The region of a cached mark in its train set's image (null if it cannot be read); it
    // stays loaded until it is unloaded.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal Bitmap loadImage(int Index)
    {
        if (Index < 0 || Index >= cache.Count)
        {
            return null;
        }
        if (!_loaded.TryGetValue(Index, out Bitmap roi))
        {
            using (Bitmap image = DRAVIVIOHandlerImageView.readImage(cache[Index].trainSet.imagePath))
            {
                Rectangle area = image == null ? Rectangle.Empty : DRAVIVIOHandlerImageView.getROI(cache[Index].mark, image.Size);
                roi = area.IsEmpty ? null : image.Clone(area, image.PixelFormat);
            }
            _loaded[Index] = roi;
        }
        return roi;
    }

    internal void unloadImage(int Index)
    {
        _loaded.Remove(Index);
    }

    internal void unloadAll()
    {
        _loaded.Clear();
    }

    internal int getTrainSetIndex(int Index)
    {
        return Index >= 0 && Index < cache.Count ? cache[Index].trainSetIdx : -1;
    }

    internal int getMarkUniqueId(int Index)
    {
        return Index >= 0 && Index < cache.Count ? cache[Index].mark.uniqueId : -1;
    }
}
