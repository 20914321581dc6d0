using System.Collections.Generic;
using System.Drawing;
using System.Linq;

//
//                              DRAVIVIOImageSet
// ****************************************************************************
// A named set of train sets (one image each) of a project; only active sets are browsed.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOImageSet
{
    internal string name;
    internal bool active = true;
    internal string augmentation = "";
    internal List<DRAVIVIOTrainSet> trainSets = new List<DRAVIVIOTrainSet>();
}

//
//                              DRAVIVIOTrainSet
// ****************************************************************************
// One image of an image set with its marks and flags.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOTrainSet
{
    internal string imagePath;
    internal bool remove;
    internal bool useSpecialTest;
    internal int workflow = -1;
    internal string comment = "";
    internal List<DRAVIVIOMark> marks = new List<DRAVIVIOMark>();
}

//
//                                DRAVIVIOMark
// ****************************************************************************
// A marked object: its form, construction points and points of interest, all relative to the
// image (0..1), and the unique ids of its classes.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOMark
{
    // Distance in pixels within which a click grabs an edit anchor.
    internal const double AnchorRadius = 6.0;

    internal int uniqueId;
    internal string form = "Rectangle";
    internal List<int> classIds = new List<int>();
    internal List<PointF> points = new List<PointF>();
    internal List<PointF> poiPoints = new List<PointF>();
    internal SizeF poiSize = new SizeF(0.1f, 0.1f);
    internal bool hovered;
    internal bool selected;
    internal bool poiVisible;

    internal RectangleF getBounds()
    {
        if (points.Count == 0)
        {
            return RectangleF.Empty;
        }
        float x0 = points.Min(p => p.X), y0 = points.Min(p => p.Y);
        return new RectangleF(x0, y0, points.Max(p => p.X) - x0, points.Max(p => p.Y) - y0);
    }

    // Index of the construction point near the relative position, or -1.
    internal int isInsideEditAnchor(double RelX, double RelY, int W, int H)
    {
        for (int i = 0; i < points.Count; i++)
        {
            double dx = (points[i].X - RelX) * W, dy = (points[i].Y - RelY) * H;
            if (dx * dx + dy * dy <= AnchorRadius * AnchorRadius)
            {
                return i;
            }
        }
        return -1;
    }

    internal void updateEditAnchor(int Idx, double RelX, double RelY)
    {
        if (Idx >= 0 && Idx < points.Count)
        {
            points[Idx] = new PointF((float)System.Math.Min(1, System.Math.Max(0, RelX)), (float)System.Math.Min(1, System.Math.Max(0, RelY)));
        }
    }

    // How many points of interest of the mark's size fit into the mark on a W x H image.
    internal int getPOICountForSize(int W, int H)
    {
        RectangleF b = getBounds();
        if (poiSize.Width <= 0 || poiSize.Height <= 0 || W <= 0 || H <= 0)
        {
            return 0;
        }
        return (int)(b.Width / poiSize.Width) * (int)(b.Height / poiSize.Height);
    }
}
