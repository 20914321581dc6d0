using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ObviFen;

//
//                            DRAVIVIOHandlerMark
// ****************************************************************************
// Designs, adds, selects, changes and removes the marks of the current train set.
//
// DESCRIPTION: In mark mode "Create" a mark is designed from click points (designMark) and added
// (addDesignedMark); in "Edit" marks are hovered, selected, reshaped and given other classes.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerMark
{
    internal static readonly string[] Assists = { "None", "Inside Image", "Axis Aligned" };

    private DRAVIVIOMainProcess _main;
    internal bool addInstantly;
    internal string assist = "None";
    internal string markMode = "Create";
    internal string markForm = DRAVIVIOMark.Forms[0];
    // Unique ids of the classes that new marks get.
    internal List<int> classSelected = new List<int>();
    // The mark being designed, or null.
    internal DRAVIVIOMark design;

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

    // The given marks, or all marks of the current train set when none are given.
    private List<DRAVIVIOMark> orAll(DRAVIVIOMark[] Marks)
    {
        return Marks == null || Marks.Length == 0 ? getMarks() : Marks.ToList();
    }

    internal void setAddInstantly(bool Value)
    {
        addInstantly = Value;
        cbAddInstantlyChanged?.Invoke();
    }

    internal void setMarkMode(string Mode)
    {
        markMode = Mode;
        cbMarkModeChanged?.Invoke();
    }

    internal void setMarkForm(string Form)
    {
        if (DRAVIVIOMark.Forms.Contains(Form))
        {
            markForm = Form;
            cbMarkFormChanged?.Invoke();
        }
    }

    internal void setAssist(string Assist)
    {
        if (Assists.Contains(Assist))
        {
            assist = Assist;
            cbAssistChanged?.Invoke();
        }
    }

    internal void setDNNClassSelected(List<int> Classes)
    {
        classSelected = Classes;
        cbDNNClassChanged?.Invoke();
    }

    // The selected classes of the open project, in the project's order.
    internal List<DRAVIVIODNNClass> getDNNClassSelected()
    {
        DRAVIVIOProject project = _main.getProject();
        return project == null ? new List<DRAVIVIODNNClass>() : project.classes.Where(c => classSelected.Contains(c.uniqueId)).ToList();
    }

    //
    //                              designMark
    // ************************************************************************
    // Design a mark of the form from relative points; no points discard the design. Without
    // classes the selected classes that the project still has are used.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal void designMark(PointF[] Points, string Form, List<int> Classes)
    {
        if (Points == null || Points.Length == 0)
        {
            design = null;
        }
        else
        {
            design = new DRAVIVIOMark
            {
                form = Form,
                points = Points.ToList(),
                classIds = Classes ?? getDNNClassSelected().Select(c => c.uniqueId).ToList(),
                poiSize = getDefaultPOISize(),
            };
        }
        cbMarkDesigned?.Invoke();
    }

    // The project's POI size (relative, or absolute pixels of the loaded image) as a relative size.
    private SizeF getDefaultPOISize()
    {
        DRAVIVIOProject project = _main.getProject();
        Size image = _main.hndImageView.getLoadedImageSize();
        if (project == null)
        {
            return new SizeF(0.1f, 0.1f);
        }
        if (project.getInt("POISizeUse") == 2 && image.Width > 0 && image.Height > 0)
        {
            SizeF abs = project.getSize("POIAbsSize");
            return new SizeF(abs.Width / image.Width, abs.Height / image.Height);
        }
        return project.getSize("POIRelSize");
    }

    // Adds the designed mark to the current train set with the next free unique id.
    internal bool addDesignedMark()
    {
        DRAVIVIOTrainSet cur = _main.hndTrainSet.getTrainSetCur();
        if (design == null || cur == null || design.points.Count < DRAVIVIOMark.getMinConstructionPoints(design.form)
            || design.points.Count > DRAVIVIOMark.getMaxConstructionPoints(design.form))
        {
            return false;
        }
        design.uniqueId = _main.getProject().getNextMarkId();
        cur.marks.Add(design);
        design = null;
        cbMarkAdded?.Invoke();
        return true;
    }

    internal void clearDesignMark()
    {
        design = null;
        cbMarkDesigned?.Invoke();
    }

    // Applies the assist to all points of the designed mark.
    internal void applyAssistDesignMark()
    {
        if (design != null)
        {
            for (int i = 0; i < design.points.Count; i++)
            {
                design.points[i] = applyAssist(design.points, i);
            }
            cbMarkDesigned?.Invoke();
        }
    }

    internal void applyAssistLastDesignPoint()
    {
        if (design != null && design.points.Count > 0)
        {
            design.points[design.points.Count - 1] = applyAssist(design.points, design.points.Count - 1);
            cbMarkDesigned?.Invoke();
        }
    }

    // "Inside Image" keeps a point inside the image; "Axis Aligned" puts it level with the
    // previous point along the axis it is closer to.
    private PointF applyAssist(List<PointF> Points, int Idx)
    {
        PointF p = Points[Idx];
        if (assist == "Inside Image")
        {
            return new PointF(Math.Min(1, Math.Max(0, p.X)), Math.Min(1, Math.Max(0, p.Y)));
        }
        if (assist == "Axis Aligned" && Idx > 0)
        {
            PointF prev = Points[Idx - 1];
            return Math.Abs(p.X - prev.X) < Math.Abs(p.Y - prev.Y) ? new PointF(prev.X, p.Y) : new PointF(p.X, prev.Y);
        }
        return p;
    }

    // The topmost mark at the relative position, or null.
    internal DRAVIVIOMark getMarkMouseOver(PointF Rel)
    {
        return getMarks().LastOrDefault(m => m.contains(Rel));
    }

    internal void setMarkHoveredOnly(DRAVIVIOMark Mark)
    {
        bool changed = false;
        foreach (DRAVIVIOMark m in getMarks())
        {
            changed |= m.hovered != (m == Mark);
            m.hovered = m == Mark;
        }
        if (changed)
        {
            cbMarkStateHovered?.Invoke();
        }
    }

    internal void setMarkSelected(DRAVIVIOMark Mark, bool Value)
    {
        Mark.selected = Value;
        cbMarkStateSelected?.Invoke();
    }

    internal void setAllMarksSelected(bool Value, DRAVIVIOMark[] Marks)
    {
        orAll(Marks).ForEach(m => m.selected = Value);
        cbMarkStateSelected?.Invoke();
    }

    internal void setAllMarksHovered(bool Value, DRAVIVIOMark[] Marks)
    {
        orAll(Marks).ForEach(m => m.hovered = Value);
        cbMarkStateHovered?.Invoke();
    }

    internal void setAllMarksPOIVisible(bool Value, DRAVIVIOMark[] Marks)
    {
        orAll(Marks).ForEach(m => m.poiVisible = Value);
        cbMarkStatePOIVisible?.Invoke();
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

    // Gives the selected marks the classes.
    internal void updateSelectedMarks(List<int> Classes)
    {
        getMarks().Where(m => m.selected).ToList().ForEach(m => m.classIds = new List<int>(Classes));
        cbMarkUpdated?.Invoke();
    }

    internal void setPOIPoints(DRAVIVIOMark Mark, PointF[] Points)
    {
        Mark.poiPoints = Points == null ? new List<PointF>() : Points.ToList();
        cbPOIPointsUpdated?.Invoke();
    }

    internal void setPOISize(DRAVIVIOMark Mark, SizeF Size)
    {
        Mark.poiSize = Size;
        cbPOISizeUpdated?.Invoke();
    }

    // Sets the width and keeps the POI's proportions.
    internal void setPOISize(DRAVIVIOMark Mark, double Width)
    {
        SizeF size = Mark.poiSize;
        setPOISize(Mark, new SizeF((float)Width, size.Width > 0 ? (float)(Width * size.Height / size.Width) : (float)Width));
    }
}
