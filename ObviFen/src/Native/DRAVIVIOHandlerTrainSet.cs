using System;
using System.Collections.Generic;
using System.Linq;
using ObviFen;

//
//                          DRAVIVIOHandlerTrainSet
// ****************************************************************************
// Moves through the train sets of the open project's active image sets and loads the image of
// the current one.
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

    // Makes the train set at the index current: its image is loaded, then TrainSetChanged fires.
    internal void setTrainSet(uint Idx)
    {
        curIdx = Idx;
        _main.hndMark.design = null;
        _main.hndImageView.loadImage();
        cbTrainSetChanged?.Invoke();
    }

    internal void resetTrainSet()
    {
        setTrainSet(0);
    }

    //
    //                             moveTrainSet
    // ************************************************************************
    // Move Steps train sets forward (negative: backward), counting only train sets of the
    // given workflows (all without workflows), and stop at the last one that matches.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal void moveTrainSet(int Steps, List<int> Workflows)
    {
        List<DRAVIVIOTrainSet> trainSets = getTrainSets();
        int idx = (int)curIdx;
        for (int i = idx + Math.Sign(Steps); Steps != 0 && i >= 0 && i < trainSets.Count; i += Math.Sign(Steps))
        {
            if (Workflows == null || Workflows.Count == 0 || Workflows.Contains(trainSets[i].workflow))
            {
                idx = i;
                Steps -= Math.Sign(Steps);
            }
        }
        if (idx != curIdx)
        {
            setTrainSet((uint)idx);
        }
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
