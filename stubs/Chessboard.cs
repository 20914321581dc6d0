// Stand-in for the chessboard search and camera calibration of a computer-vision library, which
// no package served here runs on both x86 and Arm. It finds a chessboard of plain squares, the top
// left one dark, that fills the dark part of an otherwise light image (as the program's own
// printed pattern does), and measures how far the squares lie from an even grid.
using System;
using System.Drawing;
using System.Drawing.Imaging;

internal static class DRAVIVIOChessboard
{
    //
    //                                 find
    // ************************************************************************
    // Search a board of (InnerX + 1) x (InnerY + 1) squares. Board: its bounds in pixels;
    // Residual: the root mean square distance (pixels) of the dark squares' centres from the
    // grid's.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal static bool find(Bitmap Image, int InnerX, int InnerY, out RectangleF Board, out double Residual)
    {
        Board = RectangleF.Empty;
        Residual = 0;
        double scale = Math.Min(1.0, 800.0 / Math.Max(Image.Width, Image.Height));
        int w = Math.Max(1, (int)(Image.Width * scale)), h = Math.Max(1, (int)(Image.Height * scale));
        bool[,] dark = new bool[w, h];
        using (Bitmap small = new Bitmap(Image, w, h))
        {
            BitmapData data = small.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[w * h];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            small.UnlockBits(data);
            double min = 255, max = 0;
            double[] lum = new double[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = Color.FromArgb(pixels[i]);
                lum[i] = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                min = Math.Min(min, lum[i]);
                max = Math.Max(max, lum[i]);
            }
            if (max - min < 50)
            {
                return false;
            }
            for (int i = 0; i < pixels.Length; i++)
            {
                dark[i % w, i / w] = lum[i] < (min + max) / 2;
            }
        }
        int x0 = w, y0 = h, x1 = -1, y1 = -1;
        for (int y = 0; y < h; y++)
        {
            for (int x = 0; x < w; x++)
            {
                if (dark[x, y])
                {
                    x0 = Math.Min(x0, x); y0 = Math.Min(y0, y); x1 = Math.Max(x1, x); y1 = Math.Max(y1, y);
                }
            }
        }
        int cols = InnerX + 1, rows = InnerY + 1;
        double cw = (x1 - x0 + 1) / (double)cols, ch = (y1 - y0 + 1) / (double)rows;
        if (x1 < 0 || cw < 3 || ch < 3)
        {
            return false;
        }
        int correct = 0;
        double squares = 0;
        for (int r = 0; r < rows; r++)
        {
            for (int c = 0; c < cols; c++)
            {
                bool expectDark = (r + c) % 2 == 0;
                int count = 0, darkCount = 0;
                double sx = 0, sy = 0;
                for (int y = (int)(y0 + r * ch); y < (int)(y0 + (r + 1) * ch); y++)
                {
                    for (int x = (int)(x0 + c * cw); x < (int)(x0 + (c + 1) * cw); x++)
                    {
                        count++;
                        if (dark[x, y])
                        {
                            darkCount++;
                            sx += x;
                            sy += y;
                        }
                    }
                }
                double share = darkCount / (double)Math.Max(1, count);
                if (expectDark ? share > 0.8 : share < 0.2)
                {
                    correct++;
                }
                if (expectDark && darkCount > 0)
                {
                    double dx = sx / darkCount - (x0 + (c + 0.5) * cw - 0.5), dy = sy / darkCount - (y0 + (r + 0.5) * ch - 0.5);
                    Residual += (dx * dx + dy * dy) / (scale * scale);
                    squares++;
                }
            }
        }
        Residual = Math.Sqrt(Residual / Math.Max(1, squares));
        Board = new RectangleF((float)(x0 / scale), (float)(y0 / scale), (float)((x1 - x0 + 1) / scale), (float)((y1 - y0 + 1) / scale));
        return correct >= 0.95 * rows * cols;
    }
}
