/*
 * Displays the current train set's image. loadImage reads it from file, or from the project's
 * image cache when caching is on, and keeps it in loadedImage under arLock. getARImage scales that
 * image by zoom into a reused bitmap, applies contrast and brightness, then draws the marks from
 * hndMark, the designed mark and the cursor cross on top. Mark points, crossPosition and POI sizes
 * are relative (0..1 of the image) and are multiplied by the target size when drawn. The setters
 * clamp their values where needed and fire their callbacks; the save methods write the loaded
 * image, the AR image or a mark's cropped region.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ObviFen;

//
//                          DRAVIVIOHandlerImageView
// ****************************************************************************
// Shows the current train set's image: zoomed, with contrast and brightness, its marks, the
// designed mark and the cursor cross (the AR image).
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerImageView
{
    /// <summary>
    /// drawMark and drawCross compare these strings literally, so renaming an entry changes what is
    /// drawn.
    /// </summary>
    internal static readonly string[] MarkDrawInfos = { "None", "Class Name", "Class Id", "Unique Id" };
    internal static readonly string[] MarkStyles = { "Solid", "Dashed", "Bold" };
    internal static readonly string[] CrossStyles = { "Full Cross", "Small Cross", "None" };

    private DRAVIVIOMainProcess _main;
    /// <summary>
    /// Guards loadedImage and _arImage; loadImage, getLoadedImageSize, getARImage, saveImage and
    /// saveROIImage all take it.
    /// </summary>
    internal readonly object arLock = new object();
    // The loaded image of the current train set, or null.
    internal Bitmap loadedImage;
    /// <summary>
    /// Kept between calls and handed to callers, who therefore get the same bitmap object each time
    /// while the size stays.
    /// </summary>
    private Bitmap _arImage;

    /// <summary>
    /// Factor from loaded-image pixels to AR-image pixels; the one-argument setZoomLevel clamps it
    /// to 0.1..20.
    /// </summary>
    internal double zoom = 1.0;
    internal bool zoomToSize = true;
    /// <summary>
    /// Relative position; the start value (-1,-1) lies outside 0..1, so drawCross draws nothing
    /// until it is set.
    /// </summary>
    internal PointF crossPosition = new PointF(-1, -1);
    internal string crossStyle = CrossStyles[0];
    internal string markStyle = MarkStyles[0];
    internal string markDrawInfo = MarkDrawInfos[1];
    internal bool drawMarkFilled;
    // Unique ids of the only classes drawn; empty draws all.
    internal List<int> drawOnlyDNNs = new List<int>();
    /// <summary>
    /// With contrast 100 and brightness 0, getARImage skips adjust entirely.
    /// </summary>
    internal int contrast = 100;
    internal int brightness = 0;

    internal EventCrossPositionChanged cbCrossPositionChanged;
    internal EventHelperZoomLevelChanged cbHelperZoomLevelChanged;
    internal EventHelperTypeChanged cbHelperTypeChanged;
    internal EventHelperModeChanged cbHelperModeChanged;
    internal EventHelperWndSizeChanged cbHelperWndSizeChanged;
    internal EventHelperShowCrossChanged cbHelperShowCrossChanged;
    internal EventMarkStyleChanged cbMarkStyleChanged;
    internal EventMarkDrawInfoChanged cbMarkDrawInfoChanged;
    internal EventCrossStyleChanged cbCrossStyleChanged;
    internal EventZoomLevelChanged cbZoomLevelChanged;
    internal EventDrawMarkFilledChanged cbDrawMarkFilledChanged;
    internal EventDrawOnlyDNNsChanged cbDrawOnlyDNNsChanged;
    internal EventContrastChanged cbContrastChanged;
    internal EventBrightnessChanged cbBrightnessChanged;

    internal DRAVIVIOHandlerImageView(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    //
    //                              loadImage
    // ************************************************************************
    // Load the image of the current train set (none without one). While the project caches
    // images, the last CacheImagesCount images are kept, shrunk to CacheImagesMaxSize.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal void loadImage()
    {
        DRAVIVIOTrainSet cur = _main.hndTrainSet.getTrainSetCur();
        DRAVIVIOProject project = _main.getProject();
        Bitmap image = null;
        if (cur != null && project != null)
        {
            bool cache = project.getBool("CacheImages");
            List<KeyValuePair<string, Bitmap>> cacheList = project.imageCache;
            // The lookup runs whether or not caching is on, but its result is only used when
            // CacheImages is true.
            int found = cacheList.FindIndex(c => c.Key == cur.imagePath);
            if (cache && found >= 0)
            {
                image = cacheList[found].Value;
            }
            else
            {
                image = readImage(cur.imagePath);
                if (cache && image != null)
                {
                    int max = project.getInt("CacheImagesMaxSize");
                    // The longer side is scaled to max. Example: max 1024 and a 4000x3000 image
                    // give scale 0.256 and a 1024x768 copy. A max of 0 gives scale 0, and Math.Max
                    // then yields a 1x1 image.
                    double scale = Math.Min(1.0, max / (double)Math.Max(image.Width, image.Height));
                    if (scale < 1.0)
                    {
                        Bitmap small = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
                        // Only the shrunk copy is kept, so the full-size read is freed here.
                        image.Dispose();
                        image = small;
                    }
                    cacheList.Add(new KeyValuePair<string, Bitmap>(cur.imagePath, image));
                    // The oldest entries, at index 0, go first, and at least one image is always
                    // kept even if CacheImagesCount is 0 or negative.
                    while (cacheList.Count > Math.Max(1, project.getInt("CacheImagesCount")))
                    {
                        cacheList.RemoveAt(0);
                    }
                }
            }
        }
        lock (arLock)
        {
            // Cached bitmaps are shared with project.imageCache, so the old image is disposed only
            // when no cache entry still holds it.
            if (loadedImage != null && !(project?.imageCache.Any(c => c.Value == loadedImage) ?? false))
            {
                loadedImage.Dispose();
            }
            loadedImage = image;
        }
        if (image != null)
        {
            // A failed read leaves loadedImage null and fires no callback.
            _main.hndTrainSet.cbImageLoaded?.Invoke();
        }
    }

    // Reads an image file into memory (the file stays unlocked); null if it cannot be read.
    internal static Bitmap readImage(string Path)
    {
        try
        {
            // Image.FromStream needs its stream open for the image's whole lifetime, so the image
            // is copied into a new Bitmap before the stream closes.
            using (FileStream stream = File.OpenRead(Path))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
        catch (Exception e) when (e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
        {
            return null;
        }
    }

    internal Size getLoadedImageSize()
    {
        lock (arLock)
        {
            return loadedImage == null ? Size.Empty : loadedImage.Size;
        }
    }

    internal Size getARImageSize()
    {
        Size loaded = getLoadedImageSize();
        // Example: 800x600 at zoom 0.5 gives 400x300. Each side is at least 1 pixel.
        return loaded.IsEmpty ? Size.Empty : new Size(Math.Max(1, (int)Math.Round(loaded.Width * zoom)), Math.Max(1, (int)Math.Round(loaded.Height * zoom)));
    }

    internal void setZoomLevel(double Zoom)
    {
        zoom = Math.Max(0.1, Math.Min(20.0, Zoom));
        // A manual zoom turns fit-to-view off.
        zoomToSize = false;
        cbZoomLevelChanged?.Invoke();
    }

    // Zooms the image to fit into the view, Border pixels from its edges.
    internal void setZoomLevel(Size View, int Border)
    {
        Size loaded = getLoadedImageSize();
        if (!loaded.IsEmpty && View.Width > 2 * Border && View.Height > 2 * Border)
        {
            // Example: a 1000x700 view with border 10 and a 2000x1000 image gives min(980/2000,
            // 680/1000) = 0.49. This overload does not apply the 0.1..20 clamp.
            zoom = Math.Min((View.Width - 2.0 * Border) / loaded.Width, (View.Height - 2.0 * Border) / loaded.Height);
        }
        // zoomToSize is set even when zoom stayed unchanged because there is no image or the view
        // is too small.
        zoomToSize = true;
        cbZoomLevelChanged?.Invoke();
    }

    internal PointF getCrossPositionPixelAbsolute()
    {
        Size loaded = getLoadedImageSize();
        // These are pixels of the loaded image, while getCrossPositionPixelRelative gives pixels
        // of the zoomed AR image.
        return new PointF(crossPosition.X * loaded.Width, crossPosition.Y * loaded.Height);
    }

    internal PointF getCrossPositionPixelRelative()
    {
        Size ar = getARImageSize();
        return new PointF(crossPosition.X * ar.Width, crossPosition.Y * ar.Height);
    }

    // The size of one image pixel relative to the image.
    internal PointF getRelativePixel()
    {
        Size loaded = getLoadedImageSize();
        return loaded.IsEmpty ? new PointF(0, 0) : new PointF(1f / loaded.Width, 1f / loaded.Height);
    }

    // Changes the image's colours by contrast (100: unchanged) and brightness (0: unchanged),
    // each channel clamped to 0..255.
    internal static void adjust(Bitmap Image, int Contrast, int Brightness)
    {
        // Each channel becomes v*c + 255*(Brightness/100 + 0.5*(1-c)), which pivots contrast
        // around mid-grey. Example: Contrast 200 and Brightness 0 give c=2 and b=-127.5, so v=200
        // clamps to 255 and v=50 clamps to 0.
        float c = Contrast / 100f, b = 255 * (Brightness / 100f + 0.5f * (1 - c));
        byte[] table = Enumerable.Range(0, 256).Select(v => (byte)Math.Max(0, Math.Min(255, Math.Round(v * c + b)))).ToArray();
        // In Format32bppArgb the bytes are ordered B, G, R, A, and the stride is a multiple of 4,
        // so every fourth byte (i % 4 == 3) is alpha and stays untouched.
        BitmapData data = Image.LockBits(new Rectangle(Point.Empty, Image.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
        byte[] pixels = new byte[data.Stride * data.Height];
        Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
        for (int i = 0; i < pixels.Length; i++)
        {
            pixels[i] = i % 4 == 3 ? pixels[i] : table[pixels[i]];
        }
        Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
        Image.UnlockBits(data);
    }

    //
    //                              getARImage
    // ************************************************************************
    // Render the AR image; null without a loaded image. The same bitmap is drawn again while its
    // size stays.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal Bitmap getARImage()
    {
        lock (arLock)
        {
            if (loadedImage == null)
            {
                return null;
            }
            Size size = getARImageSize();
            if (_arImage == null || _arImage.Size != size)
            {
                _arImage = new Bitmap(size.Width, size.Height);
            }
            using (Graphics g = Graphics.FromImage(_arImage))
            {
                // Shrinking uses bilinear smoothing; enlarging uses nearest neighbour, so image
                // pixels show as sharp blocks.
                g.InterpolationMode = zoom < 1 ? InterpolationMode.HighQualityBilinear : InterpolationMode.NearestNeighbor;
                g.DrawImage(loadedImage, new Rectangle(Point.Empty, size), 0, 0, loadedImage.Width, loadedImage.Height, GraphicsUnit.Pixel);
                // The adjustment runs before the marks are drawn, so the marks keep their class
                // colours.
                if (contrast != 100 || brightness != 0)
                {
                    adjust(_arImage, contrast, brightness);
                }
                drawMarks(g, size);
                drawCross(g, size);
            }
            return _arImage;
        }
    }

    private void drawMarks(Graphics G, Size Size)
    {
        DRAVIVIOProject project = _main.getProject();
        List<DRAVIVIODNNClass> classes = project == null ? new List<DRAVIVIODNNClass>() : project.classes;
        G.SmoothingMode = SmoothingMode.AntiAlias;
        // With a class filter set, a mark is drawn when any of its class ids is in drawOnlyDNNs.
        foreach (DRAVIVIOMark mark in _main.hndMark.getMarks().Where(m => drawOnlyDNNs.Count == 0 || m.classIds.Any(drawOnlyDNNs.Contains)))
        {
            // The first project class, in project order, whose uniqueId is among the mark's
            // classIds gives colour and label; a mark with no matching class is drawn grey.
            DRAVIVIODNNClass cls = classes.FirstOrDefault(c => mark.classIds.Contains(c.uniqueId));
            drawMark(G, Size, mark, cls == null ? Color.Gray : cls.color, cls);
        }
        DRAVIVIOMark design = _main.hndMark.design;
        if (design != null && design.points.Count > 0)
        {
            using (Pen pen = new Pen(Color.White, 1) { DashStyle = DashStyle.Dash })
            using (GraphicsPath path = design.getPath(Size))
            {
                G.DrawPath(pen, path);
                foreach (PointF p in design.points)
                {
                    G.DrawRectangle(pen, p.X * Size.Width - 2, p.Y * Size.Height - 2, 4, 4);
                }
            }
        }
    }

    private void drawMark(Graphics G, Size Size, DRAVIVIOMark Mark, Color Color, DRAVIVIODNNClass Class)
    {
        // Example: Bold, hovered and selected together give 3 + 1 + 1 = 5 pixels.
        float width = (markStyle == "Bold" ? 3 : 1) + (Mark.hovered ? 1 : 0) + (Mark.selected ? 1 : 0);
        // Hovering lightens each channel by 90, capped at 255.
        using (Pen pen = new Pen(Mark.hovered ? Color.FromArgb(Math.Min(255, Color.R + 90), Math.Min(255, Color.G + 90), Math.Min(255, Color.B + 90)) : Color, width))
        using (GraphicsPath path = Mark.getPath(Size))
        {
            pen.DashStyle = markStyle == "Dashed" ? DashStyle.Dash : DashStyle.Solid;
            if (drawMarkFilled)
            {
                using (Brush fill = new SolidBrush(Color.FromArgb(70, Color)))
                {
                    G.FillPath(fill, path);
                }
            }
            G.DrawPath(pen, path);
            if (Mark.selected)
            {
                foreach (PointF p in Mark.points)
                {
                    // Selected marks get 8x8 white handles centred on each point.
                    G.FillRectangle(Brushes.White, p.X * Size.Width - 4, p.Y * Size.Height - 4, 8, 8);
                    G.DrawRectangle(Pens.Black, p.X * Size.Width - 4, p.Y * Size.Height - 4, 8, 8);
                }
            }
            if (Mark.poiVisible)
            {
                foreach (PointF p in Mark.poiPoints)
                {
                    // Each POI box is centred on its point, with a size given in relative units.
                    G.DrawRectangle(Pens.Yellow, (p.X - Mark.poiSize.Width / 2) * Size.Width, (p.Y - Mark.poiSize.Height / 2) * Size.Height,
                        Mark.poiSize.Width * Size.Width, Mark.poiSize.Height * Size.Height);
                }
            }
            // "None", an unknown setting, or a mark without a class yields null, so no text is
            // drawn.
            string info = markDrawInfo == "Class Name" ? Class?.name : markDrawInfo == "Class Id" ? Class?.dnnId.ToString()
                : markDrawInfo == "Unique Id" ? Mark.uniqueId.ToString() : null;
            if (!string.IsNullOrEmpty(info))
            {
                RectangleF b = path.GetBounds();
                using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
                using (Brush brush = new SolidBrush(Color))
                {
                    // The label sits 16 pixels above the mark's bounds, clamped to the top edge of
                    // the image.
                    G.DrawString(info, font, brush, b.X + 2, Math.Max(0, b.Y - 16));
                }
            }
        }
    }

    private void drawCross(Graphics G, Size Size)
    {
        if (crossStyle == "None" || crossPosition.X < 0 || crossPosition.Y < 0 || crossPosition.X > 1 || crossPosition.Y > 1)
        {
            return;
        }
        float x = crossPosition.X * Size.Width, y = crossPosition.Y * Size.Height;
        // A full cross reaches the larger image dimension so both lines span the whole image from
        // any position; a small cross reaches 10 pixels each way.
        float reach = crossStyle == "Full Cross" ? Math.Max(Size.Width, Size.Height) : 10;
        using (Pen pen = new Pen(Color.Red, 1))
        {
            G.DrawLine(pen, x - reach, y, x + reach, y);
            G.DrawLine(pen, x, y - reach, x, y + reach);
        }
    }

    internal void setCrossPosition(PointF Rel)
    {
        crossPosition = Rel;
        cbCrossPositionChanged?.Invoke();
    }

    internal void setContrast(int Value)
    {
        contrast = Math.Max(0, Math.Min(200, Value));
        cbContrastChanged?.Invoke();
    }

    internal void setBrightness(int Value)
    {
        brightness = Math.Max(-100, Math.Min(100, Value));
        cbBrightnessChanged?.Invoke();
    }

    internal void setCrossStyle(string Style) { crossStyle = Style; cbCrossStyleChanged?.Invoke(); }
    internal void setMarkStyle(string Style) { markStyle = Style; cbMarkStyleChanged?.Invoke(); }
    internal void setMarkDrawInfo(string Info) { markDrawInfo = Info; cbMarkDrawInfoChanged?.Invoke(); }
    internal void setDrawMarkFilled(bool Value) { drawMarkFilled = Value; cbDrawMarkFilledChanged?.Invoke(); }
    /// <summary>
    /// Null becomes an empty list, which means all classes are drawn.
    /// </summary>
    internal void setDrawOnlyDNNs(List<int> Classes) { drawOnlyDNNs = Classes ?? new List<int>(); cbDrawOnlyDNNsChanged?.Invoke(); }

    // The classes of the open project that are the only ones drawn.
    internal List<DRAVIVIODNNClass> getDrawOnlyClasses()
    {
        DRAVIVIOProject project = _main.getProject();
        return project == null ? new List<DRAVIVIODNNClass>() : project.classes.Where(c => drawOnlyDNNs.Contains(c.uniqueId)).ToList();
    }

    // Saves the loaded image; the format follows the file's extension.
    internal void saveImage(string Path)
    {
        lock (arLock)
        {
            loadedImage?.Save(Path, formatOf(Path));
        }
    }

    internal void saveARImage(string Path)
    {
        getARImage()?.Save(Path, formatOf(Path));
    }

    //
    //                             saveROIImage
    // ************************************************************************
    // Save the mark's region of the loaded image into the folder; an empty file name gives
    // <image name>_<mark id>.png. Returns the saved file's path ("" if nothing was saved).
    //
    ////////////////////////////////////////////////////////////////////////////
    internal string saveROIImage(DRAVIVIOMark Mark, string Folder, string FileName)
    {
        lock (arLock)
        {
            DRAVIVIOTrainSet cur = _main.hndTrainSet.getTrainSetCur();
            // Without a loaded image the size is empty, so the ROI is empty and nothing is
            // written.
            Rectangle roi = getROI(Mark, loadedImage == null ? Size.Empty : loadedImage.Size);
            if (roi.IsEmpty)
            {
                return "";
            }
            string folder = Folder.TrimEnd('\\', '/');
            Directory.CreateDirectory(folder);
            if (string.IsNullOrEmpty(FileName))
            {
                // Example: image img01.jpg and mark id 7 give img01_7.png; without a current train
                // set the name starts with "image".
                FileName = System.IO.Path.GetFileNameWithoutExtension(cur == null ? "image" : cur.imagePath) + "_" + Mark.uniqueId + ".png";
            }
            string path = System.IO.Path.Combine(folder, FileName);
            // getROI already clipped the region to the image, so Clone stays inside the bitmap.
            using (Bitmap crop = loadedImage.Clone(roi, loadedImage.PixelFormat))
            {
                crop.Save(path, formatOf(path));
            }
            return path;
        }
    }

    // The mark's bounds in pixels of an image of the given size, clipped to the image.
    internal static Rectangle getROI(DRAVIVIOMark Mark, Size Image)
    {
        RectangleF b = Mark.getBounds();
        // Example: bounds (0.1, 0.2, 0.5, 0.5) on a 200x100 image give (20, 20, 100, 50) after
        // rounding, then intersected with the image.
        Rectangle roi = Rectangle.Intersect(Rectangle.Round(new RectangleF(b.X * Image.Width, b.Y * Image.Height, b.Width * Image.Width, b.Height * Image.Height)), new Rectangle(Point.Empty, Image));
        return roi.Width > 0 && roi.Height > 0 ? roi : Rectangle.Empty;
    }

    internal static ImageFormat formatOf(string Path)
    {
        // Any extension other than .png or .bmp, including none, is saved as JPEG data.
        switch (System.IO.Path.GetExtension(Path).ToLowerInvariant())
        {
            case ".png": return ImageFormat.Png;
            case ".bmp": return ImageFormat.Bmp;
            default: return ImageFormat.Jpeg;
        }
    }
}
