using System.Collections.Generic;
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
        cache = entries;
        _running = false;
        _stopping = false;
        cbValidGenFinished?.Invoke();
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

    internal void unloadImage(int Index)
    {
    }

    internal void unloadAll()
    {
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
