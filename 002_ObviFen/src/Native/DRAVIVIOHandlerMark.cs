using System.Collections.Generic;
using System.Linq;
using ObviFen;

//
//                            DRAVIVIOHandlerMark
// ****************************************************************************
// Designs, adds, selects and removes the marks of the current train set.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerMark
{
    private DRAVIVIOMainProcess _main;
    internal bool addInstantly;
    internal string assist = "None";
    // The mark being designed, or null.
    internal DRAVIVIOMark designMark;

    internal EventDNNClassChanged cbDNNClassChanged;
    internal EventMarkAdded cbMarkAdded;
    internal EventMarkDesigned cbMarkDesigned;
    internal EventMarkFormChanged cbMarkFormChanged;
    internal EventAddInstantlyChanged cbAddInstantlyChanged;
    internal EventMarkModeChanged cbMarkModeChanged;
    internal EventMarkMouseOver cbMarkMouseOver;
    internal EventMarkStateHovered cbMarkStateHovered;
    internal EventMarkStateSelected cbMarkStateSelected;
    internal EventMarkStatePOIVisible cbMarkStatePOIVisible;
    internal EventMarkUpdated cbMarkUpdated;
    internal EventMarkRemoved cbMarkRemoved;
    internal EventPOIPointsUpdated cbPOIPointsUpdated;
    internal EventPOISizeUpdated cbPOISizeUpdated;
    internal EventAssistChanged cbAssistChanged;

    internal DRAVIVIOHandlerMark(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // The marks of the current train set (empty without one).
    internal List<DRAVIVIOMark> getMarks()
    {
        DRAVIVIOTrainSet cur = _main.hndTrainSet.getTrainSetCur();
        return cur == null ? new List<DRAVIVIOMark>() : cur.marks;
    }

    internal void setAddInstantly(bool Value)
    {
        addInstantly = Value;
        cbAddInstantlyChanged?.Invoke();
    }

    // Adds the designed mark to the current train set with the next free unique id.
    internal bool addDesignedMark()
    {
        DRAVIVIOTrainSet cur = _main.hndTrainSet.getTrainSetCur();
        if (designMark == null || cur == null)
        {
            return false;
        }
        designMark.uniqueId = _main.getProject().imageSets.SelectMany(s => s.trainSets).SelectMany(t => t.marks).Select(m => m.uniqueId).DefaultIfEmpty(-1).Max() + 1;
        cur.marks.Add(designMark);
        designMark = null;
        cbMarkAdded?.Invoke();
        return true;
    }

    internal void clearDesignMark()
    {
        designMark = null;
        cbMarkDesigned?.Invoke();
    }

    internal int getMarksHoveredCnt()
    {
        return getMarks().Count(m => m.hovered);
    }

    internal int getMarksSelectedCnt()
    {
        return getMarks().Count(m => m.selected);
    }

    internal void removeSelectedMarks()
    {
        if (getMarks().RemoveAll(m => m.selected) > 0)
        {
            cbMarkRemoved?.Invoke();
        }
    }

    // Runs the chosen assist on the designed mark; "None" leaves it as it is.
    internal void applyAssistDesignMark()
    {
    }

    internal void applyAssistLastDesignPoint()
    {
    }
}
