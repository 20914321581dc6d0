using System.Collections.Generic;
using ObviFen;

//
//                          DRAVIVIOHandlerTrainSet
// ****************************************************************************
// Moves through the train sets of the open project's active image sets.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerTrainSet
{
    private DRAVIVIOMainProcess _main;
    internal uint curIdx;

    internal EventTrainSetChanged cbTrainSetChanged;
    internal EventCommentUpdated cbCommentUpdated;
    internal EventUseSpecialTestUpdated cbUseSpecialTestUpdated;
    internal EventImageLoaded cbImageLoaded;
    internal EventRemoveChanged cbRemoveChanged;
    internal EventWorkflowChanged cbWorkflowChanged;

    internal DRAVIVIOHandlerTrainSet(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    internal List<DRAVIVIOTrainSet> getTrainSets()
    {
        DRAVIVIOProject project = _main.getProject();
        return project == null ? new List<DRAVIVIOTrainSet>() : project.getActiveTrainSets();
    }

    internal uint getTrainSetCount()
    {
        return (uint)getTrainSets().Count;
    }

    // The current train set, or null without one.
    internal DRAVIVIOTrainSet getTrainSetCur()
    {
        List<DRAVIVIOTrainSet> trainSets = getTrainSets();
        return curIdx < trainSets.Count ? trainSets[(int)curIdx] : null;
    }

    internal void resetTrainSet()
    {
        curIdx = 0;
        cbTrainSetChanged?.Invoke();
    }

    internal void setUseSpecialTest(bool Value)
    {
        DRAVIVIOTrainSet cur = getTrainSetCur();
        if (cur != null)
        {
            cur.useSpecialTest = Value;
            cbUseSpecialTestUpdated?.Invoke();
        }
    }

    internal bool getUseSpecialTest()
    {
        DRAVIVIOTrainSet cur = getTrainSetCur();
        return cur != null && cur.useSpecialTest;
    }

    internal void setRemove(bool Value)
    {
        DRAVIVIOTrainSet cur = getTrainSetCur();
        if (cur != null)
        {
            cur.remove = Value;
            cbRemoveChanged?.Invoke();
        }
    }

    internal bool getRemove()
    {
        DRAVIVIOTrainSet cur = getTrainSetCur();
        return cur != null && cur.remove;
    }
}
