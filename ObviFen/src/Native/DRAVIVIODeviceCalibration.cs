using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

//
//                         DRAVIVIODeviceCalibration
// ****************************************************************************
// Camera calibration with a printed chessboard: the pattern (inner corners, square size, padding,
// paper, DPI), the calibration images, the pattern search in them and the calibration result.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIODeviceCalibration
{
    internal class CalibrationImage
    {
        internal string path;
        internal Bitmap image;
        internal bool searched;
        internal bool found;
        internal RectangleF board;
        internal double residual;
    }

    internal int dpi = 300;
    internal int chessboardXCnt = 9;
    internal int chessboardYCnt = 6;
    internal SizeF chessboardSizeInMM = new SizeF(20, 20);
    internal double chessboardPaddingInMM = 10;
    internal SizeF paperSizeInMM = new SizeF(297, 210);
    internal List<CalibrationImage> images = new List<CalibrationImage>();
    internal double error = -1;
    internal PointF pixelsPerMM;

    // Loads the images; the number loaded.
    internal int addCalibrationImages(string[] Paths)
    {
        int added = 0;
        foreach (string path in Paths)
        {
            Bitmap image = DRAVIVIOHandlerImageView.readImage(path);
            if (image != null)
            {
                images.Add(new CalibrationImage { path = path, image = image });
                added++;
            }
        }
        return added;
    }

    internal int removeCalibrationImage(int Index)
    {
        return removeCalibrationImages(new[] { Index });
    }

    // Removes the images of the indices; the number removed.
    internal int removeCalibrationImages(int[] Indices)
    {
        int removed = 0;
        foreach (int i in Indices.Distinct().Where(i => i >= 0 && i < images.Count).OrderByDescending(i => i))
        {
            images.RemoveAt(i);
            removed++;
        }
        return removed;
    }

    internal int removeAllCalibrationImages()
    {
        return removeCalibrationImages(Enumerable.Range(0, images.Count).ToArray());
    }

    internal bool findPattern(int Index)
    {
        if (Index < 0 || Index >= images.Count)
        {
            return false;
        }
        CalibrationImage c = images[Index];
        c.found = DRAVIVIOChessboard.find(c.image, chessboardXCnt, chessboardYCnt, out c.board, out c.residual);
        c.searched = true;
        return c.found;
    }

    //
    //                              calibrate
    // ************************************************************************
    // Calibrate from the images in which the pattern was found: the scale (pixels per mm) and
    // the error, the root mean square of the squares' distances from their grid. False without
    // such an image.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool calibrate()
    {
        List<CalibrationImage> found = images.Where(i => i.found).ToList();
        if (found.Count == 0)
        {
            error = -1;
            return false;
        }
        error = Math.Sqrt(found.Average(i => i.residual * i.residual));
        pixelsPerMM = new PointF(
            (float)found.Average(i => i.board.Width / ((chessboardXCnt + 1) * chessboardSizeInMM.Width)),
            (float)found.Average(i => i.board.Height / ((chessboardYCnt + 1) * chessboardSizeInMM.Height)));
        return true;
    }

    // Saves the calibration of the boards already found, with the current square size and count.
    internal void saveCalibration(string Path)
    {
        calibrate();
        CultureInfo inv = CultureInfo.InvariantCulture;
        new XElement("calibration",
            new XElement("chessboard", new XAttribute("innerX", chessboardXCnt), new XAttribute("innerY", chessboardYCnt),
                new XAttribute("squareWidthMM", chessboardSizeInMM.Width.ToString(inv)), new XAttribute("squareHeightMM", chessboardSizeInMM.Height.ToString(inv)),
                new XAttribute("paddingMM", chessboardPaddingInMM.ToString(inv)), new XAttribute("dpi", dpi)),
            new XElement("images", new XAttribute("count", images.Count), new XAttribute("found", images.Count(i => i.found))),
            new XElement("pixelsPerMM", new XAttribute("x", pixelsPerMM.X.ToString(inv)), new XAttribute("y", pixelsPerMM.Y.ToString(inv))),
            new XElement("error", error.ToString(inv))).Save(Path);
    }

    private static int toPixels(double MM, int Dpi)
    {
        return (int)Math.Round(MM / 25.4 * Dpi);
    }

    //
    //                           getChessboardImage
    // ************************************************************************
    // The pattern on its paper: (X + 1) x (Y + 1) squares, the top left one dark, centred, with
    // the padding around it; at the DPI to print, or at a quarter of it as a preview.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal Bitmap getChessboardImage(bool Preview)
    {
        int d = Preview ? Math.Max(10, dpi / 4) : dpi;
        Bitmap paper = new Bitmap(Math.Max(1, toPixels(paperSizeInMM.Width, d)), Math.Max(1, toPixels(paperSizeInMM.Height, d)));
        using (Graphics g = Graphics.FromImage(paper))
        {
            g.Clear(Color.White);
            int cols = chessboardXCnt + 1, rows = chessboardYCnt + 1;
            double sw = chessboardSizeInMM.Width / 25.4 * d, sh = chessboardSizeInMM.Height / 25.4 * d;
            double x0 = (paper.Width - cols * sw) / 2, y0 = (paper.Height - rows * sh) / 2;
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    if ((r + c) % 2 == 0)
                    {
                        g.FillRectangle(Brushes.Black, (float)(x0 + c * sw), (float)(y0 + r * sh), (float)sw, (float)sh);
                    }
                }
            }
        }
        return paper;
    }

    // A thumbnail of a calibration image with the found board framed (green) or a searched image
    // crossed out (red).
    internal Bitmap getCalibrationImagePreview(int Index)
    {
        if (Index < 0 || Index >= images.Count)
        {
            return null;
        }
        CalibrationImage c = images[Index];
        float scale = 200f / c.image.Width;
        Bitmap preview = new Bitmap(200, Math.Max(1, (int)(c.image.Height * scale)));
        using (Graphics g = Graphics.FromImage(preview))
        {
            g.DrawImage(c.image, 0, 0, preview.Width, preview.Height);
            if (c.found)
            {
                g.DrawRectangle(new Pen(Color.Lime, 3), c.board.X * scale, c.board.Y * scale, c.board.Width * scale, c.board.Height * scale);
            }
            else if (c.searched)
            {
                g.DrawLine(new Pen(Color.Red, 3), 0, 0, preview.Width, preview.Height);
                g.DrawLine(new Pen(Color.Red, 3), preview.Width, 0, 0, preview.Height);
            }
        }
        return preview;
    }

    // Which part of the camera's view the found boards covered: each board as a green area.
    internal Bitmap getCoverImage()
    {
        CalibrationImage first = images.FirstOrDefault();
        if (first == null)
        {
            return null;
        }
        float scale = 200f / first.image.Width;
        Bitmap cover = new Bitmap(200, Math.Max(1, (int)(first.image.Height * scale)));
        using (Graphics g = Graphics.FromImage(cover))
        using (Brush area = new SolidBrush(Color.FromArgb(60, Color.Lime)))
        {
            g.Clear(Color.Black);
            foreach (CalibrationImage c in images.Where(i => i.found))
            {
                g.FillRectangle(area, c.board.X * scale, c.board.Y * scale, c.board.Width * scale, c.board.Height * scale);
            }
        }
        return cover;
    }
}
