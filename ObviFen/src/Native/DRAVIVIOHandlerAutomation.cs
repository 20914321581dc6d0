using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

//
//                         DRAVIVIOHandlerAutomation
// ****************************************************************************
// Rotation automation: an image set shows an object turned by the same angle from one image to
// the next. From the marks of a start image and of later value images it computes that step and
// the centre; process adds the start image's marks, turned step by step about the centre, to the
// following images of the set that have no marks yet.
//
// DESCRIPTION: Angles are in degrees, clockwise on the image; the centre is in pixels of the
// start image. Turned polygons stay polygons; a rectangle or an ellipse, whose sides stay
// axis-aligned, is placed with its size at its turned centre.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerAutomation
{
    private DRAVIVIOMainProcess _main;
    internal double angle;
    internal PointF center;
    internal DRAVIVIOImageSet imageSet;
    internal DRAVIVIOTrainSet startTrainSet;
    internal List<DRAVIVIOTrainSet> valueTrainSets = new List<DRAVIVIOTrainSet>();

    internal DRAVIVIOHandlerAutomation(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // Start images: the train sets of the image set that have marks.
    internal List<DRAVIVIOTrainSet> getAvailableTrainSets()
    {
        return imageSet == null ? new List<DRAVIVIOTrainSet>() : imageSet.trainSets.Where(t => t.marks.Count > 0).ToList();
    }

    // Value images: the marked train sets after the start image.
    internal List<DRAVIVIOTrainSet> getAvailableValueTrainSets()
    {
        int start = imageSet == null ? -1 : imageSet.trainSets.IndexOf(startTrainSet);
        return start < 0 ? new List<DRAVIVIOTrainSet>() : imageSet.trainSets.Skip(start + 1).Where(t => t.marks.Count > 0).ToList();
    }

    private Size getImageSize(DRAVIVIOTrainSet TrainSet)
    {
        using (Bitmap image = DRAVIVIOHandlerImageView.readImage(TrainSet.imagePath))
        {
            return image == null ? new Size(1, 1) : image.Size;
        }
    }

    private static List<PointF> toPixels(DRAVIVIOMark Mark, Size Image)
    {
        return DRAVIVIOHandlerAugment.getPolygon(Mark).Select(p => new PointF(p.X * Image.Width, p.Y * Image.Height)).ToList();
    }

    private static PointF centroid(List<PointF> Points)
    {
        return new PointF(Points.Average(p => p.X), Points.Average(p => p.Y));
    }

    //
    //                             getValueData
    // ************************************************************************
    // The rotation step and the centre from the first mark of the start image and of each value
    // image: the turn of the mark's corners about their centroid over the images between them,
    // and the point that turn keeps fixed. When the corners do not turn (axis-aligned marks), the
    // centre is that of the circle through the mark's centres on the start and the first two
    // value images, and the step the turn of the centres about it. False when nothing can be
    // computed.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool getValueData(out double Degrees, out PointF Center)
    {
        Degrees = 0;
        Center = PointF.Empty;
        if (imageSet == null || startTrainSet == null || startTrainSet.marks.Count == 0)
        {
            return false;
        }
        Size size = getImageSize(startTrainSet);
        List<PointF> p = toPixels(startTrainSet.marks[0], size);
        PointF pc = centroid(p);
        List<double> steps = new List<double>();
        List<PointF> centers = new List<PointF>();
        List<KeyValuePair<int, PointF>> moved = new List<KeyValuePair<int, PointF>>();
        foreach (DRAVIVIOTrainSet value in valueTrainSets.Where(v => v.marks.Count > 0))
        {
            int distance = imageSet.trainSets.IndexOf(value) - imageSet.trainSets.IndexOf(startTrainSet);
            List<PointF> q = toPixels(value.marks[0], size);
            if (distance <= 0 || q.Count != p.Count)
            {
                continue;
            }
            PointF qc = centroid(q);
            moved.Add(new KeyValuePair<int, PointF>(distance, qc));
            double cross = 0, dot = 0;
            for (int i = 0; i < p.Count; i++)
            {
                double ax = p[i].X - pc.X, ay = p[i].Y - pc.Y, bx = q[i].X - qc.X, by = q[i].Y - qc.Y;
                cross += ax * by - ay * bx;
                dot += ax * bx + ay * by;
            }
            double theta = Math.Atan2(cross, dot);
            steps.Add(theta * 180 / Math.PI / distance);
            // The centre c keeps its place: qc = R (pc - c) + c, so (I - R) c = qc - R pc.
            double cos = Math.Cos(theta), sin = Math.Sin(theta);
            double rx = cos * pc.X - sin * pc.Y, ry = sin * pc.X + cos * pc.Y;
            double a = 1 - cos, b = sin, det = a * a + b * b;
            if (det > 1e-12)
            {
                double vx = qc.X - rx, vy = qc.Y - ry;
                centers.Add(new PointF((float)((a * vx - b * vy) / det), (float)((b * vx + a * vy) / det)));
            }
        }
        if (centers.Count == 0 && moved.Count >= 2)
        {
            PointF b = moved[0].Value, c = moved[1].Value;
            double d = 2 * (pc.X * (b.Y - c.Y) + b.X * (c.Y - pc.Y) + c.X * (pc.Y - b.Y));
            if (Math.Abs(d) > 1e-9)
            {
                double a2 = pc.X * pc.X + pc.Y * pc.Y, b2 = b.X * b.X + b.Y * b.Y, c2 = c.X * c.X + c.Y * c.Y;
                PointF o = new PointF((float)((a2 * (b.Y - c.Y) + b2 * (c.Y - pc.Y) + c2 * (pc.Y - b.Y)) / d), (float)((a2 * (c.X - b.X) + b2 * (pc.X - c.X) + c2 * (b.X - pc.X)) / d));
                double ax = pc.X - o.X, ay = pc.Y - o.Y;
                steps = moved.Select(m => Math.Atan2(ax * (m.Value.Y - o.Y) - ay * (m.Value.X - o.X), ax * (m.Value.X - o.X) + ay * (m.Value.Y - o.Y)) * 180 / Math.PI / m.Key).ToList();
                centers.Add(o);
            }
        }
        if (steps.Count == 0 || centers.Count == 0)
        {
            return false;
        }
        Degrees = steps.Average();
        Center = new PointF(centers.Average(c => c.X), centers.Average(c => c.Y));
        return true;
    }

    //
    //                               process
    // ************************************************************************
    // Add the start image's marks, turned by the angle times the step count about the centre, to
    // the following images of the set that have no marks yet. False without a start image.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool process()
    {
        DRAVIVIOProject project = _main.getProject();
        int start = imageSet == null ? -1 : imageSet.trainSets.IndexOf(startTrainSet);
        if (project == null || start < 0)
        {
            return false;
        }
        Size size = getImageSize(startTrainSet);
        for (int k = 1; start + k < imageSet.trainSets.Count; k++)
        {
            DRAVIVIOTrainSet target = imageSet.trainSets[start + k];
            if (target.marks.Count > 0)
            {
                continue;
            }
            double theta = angle * k * Math.PI / 180, cos = Math.Cos(theta), sin = Math.Sin(theta);
            Func<PointF, PointF> turn = p => new PointF(
                (float)((center.X + cos * (p.X - center.X) - sin * (p.Y - center.Y)) / size.Width),
                (float)((center.Y + sin * (p.X - center.X) + cos * (p.Y - center.Y)) / size.Height));
            foreach (DRAVIVIOMark mark in startTrainSet.marks)
            {
                List<PointF> turned;
                if (mark.form == "Polygon")
                {
                    turned = toPixels(mark, size).Select(turn).ToList();
                }
                else
                {
                    RectangleF b = mark.getBounds();
                    PointF c = turn(new PointF((b.X + b.Width / 2) * size.Width, (b.Y + b.Height / 2) * size.Height));
                    turned = new List<PointF> { new PointF(c.X - b.Width / 2, c.Y - b.Height / 2), new PointF(c.X + b.Width / 2, c.Y + b.Height / 2) };
                }
                target.marks.Add(new DRAVIVIOMark { uniqueId = project.getNextMarkId(), form = mark.form, classIds = new List<int>(mark.classIds), points = turned, poiSize = mark.poiSize });
            }
        }
        return true;
    }
}
