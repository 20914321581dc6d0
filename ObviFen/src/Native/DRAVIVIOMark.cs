using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

//
//                                DRAVIVIOMark
// ****************************************************************************
// A marked object: its form, construction points and points of interest (POIs), all relative to
// the image (0..1), and the unique ids of its classes.
//
// DESCRIPTION: Forms: "Rectangle" and "Ellipse" take two opposite corners, "Polygon" its
// corners. The construction points are the edit anchors.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOMark
{
    internal static readonly string[] Forms = { "Rectangle", "Polygon", "Ellipse" };
    internal static readonly string[] POIModes = { "Grid", "Random", "Center" };

    // Distance in pixels within which a click grabs an edit anchor.
    internal const double AnchorRadius = 6.0;

    internal int uniqueId = -1;
    internal string form = "Rectangle";
    internal List<int> classIds = new List<int>();
    internal List<PointF> points = new List<PointF>();
    internal List<PointF> poiPoints = new List<PointF>();
    internal SizeF poiSize = new SizeF(0.1f, 0.1f);
    internal bool hovered;
    internal bool selected;
    internal bool poiVisible;

    internal static int getMinConstructionPoints(string Form)
    {
        return Form == "Polygon" ? 3 : 2;
    }

    internal static int getMaxConstructionPoints(string Form)
    {
        return Form == "Polygon" ? 64 : 2;
    }

    internal RectangleF getBounds()
    {
        if (points.Count == 0)
        {
            return RectangleF.Empty;
        }
        float x0 = points.Min(p => p.X), y0 = points.Min(p => p.Y);
        return new RectangleF(x0, y0, points.Max(p => p.X) - x0, points.Max(p => p.Y) - y0);
    }

    // The outline in pixels of an image of the given size.
    internal GraphicsPath getPath(SizeF ImageSize)
    {
        GraphicsPath path = new GraphicsPath();
        RectangleF b = getBounds();
        RectangleF px = new RectangleF(b.X * ImageSize.Width, b.Y * ImageSize.Height, b.Width * ImageSize.Width, b.Height * ImageSize.Height);
        if (form == "Polygon" && points.Count > 2)
        {
            path.AddPolygon(points.Select(p => new PointF(p.X * ImageSize.Width, p.Y * ImageSize.Height)).ToArray());
        }
        else if (form == "Ellipse")
        {
            path.AddEllipse(px);
        }
        else
        {
            path.AddRectangle(px);
        }
        return path;
    }

    internal bool contains(PointF Rel)
    {
        using (GraphicsPath path = getPath(new SizeF(10000, 10000)))
        {
            return path.IsVisible(Rel.X * 10000, Rel.Y * 10000);
        }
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
            points[Idx] = new PointF((float)Math.Min(1, Math.Max(0, RelX)), (float)Math.Min(1, Math.Max(0, RelY)));
        }
    }

    // How many POIs of the mark's POI size fit side by side into the mark.
    internal int getPOICountForSize(int W, int H)
    {
        RectangleF b = getBounds();
        if (poiSize.Width <= 0 || poiSize.Height <= 0 || W <= 0 || H <= 0)
        {
            return 0;
        }
        return (int)Math.Floor(b.Width / poiSize.Width + 1e-6) * (int)Math.Floor(b.Height / poiSize.Height + 1e-6);
    }

    internal static bool getPOIModeSupportsValue(string Mode)
    {
        return Mode == "Grid" || Mode == "Random";
    }

    //
    //                           getPOIsGenerated
    // ************************************************************************
    // POIs inside the mark: "Center" its centre, "Grid" Count points on a grid over the mark
    // with as many columns as POIs of the mark's POI size fit side by side (as many rows as
    // needed; without a fitting POI size the columns follow the mark's aspect),
    // "Random" Count points at random places of the mark (the same ones for the same mark).
    //
    ////////////////////////////////////////////////////////////////////////////
    internal PointF[] getPOIsGenerated(string Mode, SizeF ImageSize, int Count)
    {
        RectangleF b = getBounds();
        List<PointF> pois = new List<PointF>();
        if (Mode == "Center")
        {
            pois.Add(new PointF(b.X + b.Width / 2, b.Y + b.Height / 2));
        }
        else if (Mode == "Grid" && Count > 0)
        {
            double aspect = ImageSize.Height > 0 && b.Height > 0 ? (b.Width * ImageSize.Width) / (b.Height * ImageSize.Height) : 1;
            int fitCols = poiSize.Width > 0 ? (int)Math.Floor(b.Width / poiSize.Width + 1e-6) : 0;
            int cols = fitCols > 0 ? Math.Min(fitCols, Count) : Math.Max(1, (int)Math.Round(Math.Sqrt(Count * aspect)));
            int rows = (Count + cols - 1) / cols;
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols && pois.Count < Count; c++)
                {
                    PointF p = new PointF(b.X + b.Width * (c + 0.5f) / cols, b.Y + b.Height * (r + 0.5f) / rows);
                    if (contains(p))
                    {
                        pois.Add(p);
                    }
                }
            }
        }
        else if (Mode == "Random" && Count > 0)
        {
            Random random = new Random(uniqueId);
            for (int tries = 0; pois.Count < Count && tries < Count * 100; tries++)
            {
                PointF p = new PointF(b.X + (float)random.NextDouble() * b.Width, b.Y + (float)random.NextDouble() * b.Height);
                if (contains(p))
                {
                    pois.Add(p);
                }
            }
        }
        return pois.ToArray();
    }
}
