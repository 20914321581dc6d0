/*
 * Generates the training data on the calling thread. process walks the chosen image sets, reads
 * the image of each train set not flagged removed and expands it through augment into the original
 * plus changed copies. Each sample is written at once, as an image with a label or annotation
 * file, and only its name, marks and test flag are kept for writeSummary, which afterwards writes
 * the lists, templates, weights or package. Mark points are handled as relative 0..1 coordinates
 * throughout. Volatile flags and progress fields let another thread stop the run and follow it,
 * and the callbacks fire at start, after each image and at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ObviFen;

//
//                           DRAVIVIOHandlerAugment
// ****************************************************************************
// Generates the training data of the open project for its platform: every train set of the
// chosen image sets that is not flagged removed becomes a sample, and the set's augmentation
// adds changed copies of it (with its marks changed alike).
//
// DESCRIPTION: An augmentation is a file <augments>/<name>.cfg of "key=values" lines:
// flip=horizontal|vertical, rotate=<degrees: 90, 180, 270>, brightness=<-100..100>, each
// value one more sample.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerAugment
{
    // One image of the training data with its marks.
    internal class Sample
    {
        /// <summary>
        /// The image set name, "_" and the image file's base name, plus "_&lt;key&gt;&lt;value&gt;"
        /// for an augmented copy; it is also the base name of every file written for the sample.
        /// </summary>
        internal string name;
        internal Bitmap image;
        internal List<DRAVIVIOMark> marks;
        /// <summary>
        /// Only read by splitTest when UseSpecialTest is set.
        /// </summary>
        internal bool specialTest;
    }

    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    private DRAVIVIOMainProcess _main;
    /// <summary>
    /// Volatile because processStop and processIsStopped may be called from another thread while
    /// process runs.
    /// </summary>
    private volatile bool _running;
    private volatile bool _stop;
    // Names of the image sets the generation uses.
    internal HashSet<string> imageSetsUsed = new HashSet<string>();
    internal volatile string progressImageSet = "";
    /// <summary>
    /// Percentage of the current image set only; it is reset to 0 for each set.
    /// </summary>
    internal volatile int progress;

    internal EventGenerationStarted cbGenerationStarted;
    internal EventGenerationUpdate cbGenerationUpdate;
    internal EventGenerationFinished cbGenerationFinished;

    internal DRAVIVIOHandlerAugment(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // "None" and the augmentations of the folder: one file <name>.cfg each.
    internal static string[] getAvailableAugmentations(string AugmentsPath)
    {
        string[] files = Directory.Exists(AugmentsPath) ? Directory.GetFiles(AugmentsPath, "*.cfg") : new string[0];
        // "None" always comes first, followed by the file names in ordinal order; readAugmentation
        // turns "None" into no lines.
        return new[] { "None" }.Concat(files.Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal)).ToArray();
    }

    //
    //                               process
    // ************************************************************************
    // Generate the training data; blocks until done or stopped. A stop request ends it between
    // two images and leaves what was written. False without a project, when stopped, or when a
    // file could not be written.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool process()
    {
        DRAVIVIOProject project = _main.getProject();
        // Returns at once, without any callback, when there is no project or a run is already
        // active.
        if (project == null || _running)
        {
            return false;
        }
        _running = true;
        _stop = false;
        cbGenerationStarted?.Invoke();
        bool done;
        try
        {
            // Uses the generation named by the project's "Generation" setting.
            DRAVIVIOGeneration generation = project.getGeneration(project.getString("Generation"));
            List<Sample> samples = new List<Sample>();
            foreach (DRAVIVIOImageSet set in project.imageSets.Where(s => imageSetsUsed.Contains(s.name)))
            {
                progressImageSet = set.name;
                progress = 0;
                // Removed train sets are left out before counting, so progress runs over the
                // remaining ones only.
                List<DRAVIVIOTrainSet> trainSets = set.trainSets.Where(t => !t.remove).ToList();
                string[] augmentation = readAugmentation(project.augmentsPath, set.augmentation);
                // The stop flag is checked before each image, so a stop still finishes every
                // sample of the current image.
                for (int i = 0; i < trainSets.Count && !_stop; i++)
                {
                    Bitmap image = DRAVIVIOHandlerImageView.readImage(trainSets[i].imagePath);
                    // An image that can't be read adds no sample but still advances the progress.
                    if (image != null)
                    {
                        string name = set.name + "_" + Path.GetFileNameWithoutExtension(trainSets[i].imagePath);
                        foreach (Sample sample in augment(new Sample { name = name, image = image, marks = trainSets[i].marks, specialTest = trainSets[i].useSpecialTest }, augmentation))
                        {
                            writeSample(generation, sample);
                            // Only the name, marks and flag are kept; the image, including the
                            // original's (the first entry of augment's list), is disposed right
                            // after it is written, so at most one image and its copies are held at
                            // a time.
                            samples.Add(new Sample { name = sample.name, marks = sample.marks, specialTest = sample.specialTest });
                            sample.image.Dispose();
                        }
                    }
                    // With 3 train sets this reports 33, 66 and 100.
                    progress = (i + 1) * 100 / trainSets.Count;
                    cbGenerationUpdate?.Invoke();
                }
            }
            if (!_stop)
            {
                writeSummary(generation, samples);
            }
            // A stop that arrives after the last image still skips the summary and returns false.
            done = !_stop;
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Runtime.InteropServices.ExternalException || e is ArgumentException)
        {
            done = false;
        }
        // The finished callback fires on success, on stop and on a caught error alike.
        _running = false;
        cbGenerationFinished?.Invoke();
        return done;
    }

    internal void processStop()
    {
        // A stop asked while idle is dropped; process also clears the flag when it starts.
        _stop = _running;
    }

    internal bool processIsStopped()
    {
        // True before the first run and again once a run ends.
        return !_running;
    }

    // The "key=values" lines of an augmentation; none for "None" or a missing file.
    internal static string[] readAugmentation(string AugmentsPath, string Name)
    {
        string path = Path.Combine(AugmentsPath, (Name ?? "") + ".cfg");
        // Lines are trimmed first, so an indented "#" line still counts as a comment; only lines
        // containing "=" are kept.
        return string.IsNullOrEmpty(Name) || Name == "None" || !File.Exists(path) ? new string[0]
            : File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Contains("=") && !l.StartsWith("#")).ToArray();
    }

    //
    //                               augment
    // ************************************************************************
    // The sample itself, then one changed copy per value of each augmentation line.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal static List<Sample> augment(Sample Original, string[] Augmentation)
    {
        // The original goes in unchanged and keeps its own image object.
        List<Sample> samples = new List<Sample> { Original };
        foreach (string line in Augmentation)
        {
            // Expects every line to contain "="; lines from readAugmentation do.
            string key = line.Substring(0, line.IndexOf('=')).Trim();
            foreach (string value in line.Substring(line.IndexOf('=') + 1).Split(',').Select(v => v.Trim()).Where(v => v.Length > 0))
            {
                // E.g. "set_img" with brightness -20 gives "set_img_brightnessm20". Each copy gets
                // its own cloned bitmap, so changing it leaves the original alone.
                Sample copy = new Sample { name = Original.name + "_" + key + value.Replace("-", "m"), specialTest = Original.specialTest, image = (Bitmap)Original.image.Clone() };
                Func<PointF, PointF> move = p => p;
                if (key == "flip")
                {
                    // Any value other than "horizontal" flips vertically.
                    bool horizontal = value == "horizontal";
                    copy.image.RotateFlip(horizontal ? RotateFlipType.RotateNoneFlipX : RotateFlipType.RotateNoneFlipY);
                    // Moves relative points as the image was moved: a horizontal flip maps x=0.2
                    // to 0.8.
                    move = p => horizontal ? new PointF(1 - p.X, p.Y) : new PointF(p.X, 1 - p.Y);
                }
                else if (key == "rotate")
                {
                    // Whole quarter turns, normalised into 0..3: 450 gives 5 % 4 = 1 (90°), -90
                    // gives (-1 % 4 + 4) % 4 = 3 (270°), and 100 truncates to 1.
                    int turns = ((int.Parse(value, Inv) / 90) % 4 + 4) % 4;
                    copy.image.RotateFlip(turns == 1 ? RotateFlipType.Rotate90FlipNone : turns == 2 ? RotateFlipType.Rotate180FlipNone : turns == 3 ? RotateFlipType.Rotate270FlipNone : RotateFlipType.RotateNoneFlipNone);
                    // Rotate90FlipNone turns the image clockwise, so the top left (0,0) lands at
                    // the top right (1,0), which is (1 - y, x). Relative points stay valid even
                    // though width and height swap.
                    move = p => turns == 1 ? new PointF(1 - p.Y, p.X) : turns == 2 ? new PointF(1 - p.X, 1 - p.Y) : turns == 3 ? new PointF(p.Y, 1 - p.X) : p;
                }
                else if (key == "brightness")
                {
                    // Points stay where they are, because move keeps its identity mapping.
                    DRAVIVIOHandlerImageView.adjust(copy.image, 100, int.Parse(value, Inv));
                }
                else
                {
                    // An unknown key adds no sample, and its clone is disposed.
                    copy.image.Dispose();
                    continue;
                }
                // Each mark is rebuilt with its points moved; id, form and classIds are taken over
                // as they are.
                copy.marks = Original.marks.Select(m => new DRAVIVIOMark { uniqueId = m.uniqueId, form = m.form, classIds = m.classIds, points = m.points.Select(move).ToList() }).ToList();
                samples.Add(copy);
            }
        }
        return samples;
    }

    private static string num(double Value)
    {
        // At most six decimals with a dot and no trailing zeros: 0.5 gives "0.5" and 1/3 gives
        // "0.333333".
        return Value.ToString("0.######", Inv);
    }

    // The darknet label line of each class of each mark: class id, centre, width, height (relative).
    internal static List<string> getDarknetLabels(DRAVIVIOProject Project, List<DRAVIVIOMark> Marks)
    {
        List<string> lines = new List<string>();
        foreach (DRAVIVIOMark mark in Marks)
        {
            // Clipped to the image: bounds (0.9, 0.1, 0.2, 0.2) become (0.9, 0.1, 0.1, 0.2),
            // giving the centre 0.95, 0.2. A mark wholly outside becomes RectangleF.Empty, giving
            // zeros.
            RectangleF b = RectangleF.Intersect(mark.getBounds(), new RectangleF(0, 0, 1, 1));
            // One line per project class whose id the mark lists, in the project's class order;
            // ids the project doesn't have add nothing.
            foreach (DRAVIVIODNNClass cls in Project.classes.Where(c => mark.classIds.Contains(c.uniqueId)))
            {
                lines.Add(cls.dnnId + " " + num(b.X + b.Width / 2) + " " + num(b.Y + b.Height / 2) + " " + num(b.Width) + " " + num(b.Height));
            }
        }
        return lines;
    }

    private void writeSample(DRAVIVIOGeneration Generation, Sample Sample)
    {
        string dir = Generation.getSetting("SampleDirectory");
        // Runs for every sample; it does nothing when the folder already exists.
        Directory.CreateDirectory(dir);
        string image = Path.Combine(dir, Sample.name + ".jpg");
        Sample.image.Save(image, ImageFormat.Jpeg);
        if (Generation.name == "Darknet")
        {
            // The label file shares the image's base name in the same folder.
            File.WriteAllLines(Path.Combine(dir, Sample.name + ".txt"), getDarknetLabels(Generation.project, Sample.marks));
        }
        else
        {
            writeAnnotation(Generation, Sample, dir);
        }
    }

    //
    //                            writeAnnotation
    // ************************************************************************
    // The File platform's annotation of a sample: per mark and class its bounding box, polygon
    // and/or centre as set, relative (0..1) or absolute (pixels), as XML, JSON or CSV; with
    // "save preview" also each mark's region as an image.
    //
    ////////////////////////////////////////////////////////////////////////////
    private static void writeAnnotation(DRAVIVIOGeneration Generation, Sample Sample, string Dir)
    {
        DRAVIVIOProject project = Generation.project;
        // CreateMode "1" means pixels; any other value keeps relative values, with w and h as
        // factors of 1.
        bool absolute = Generation.getSetting("CreateMode") == "1";
        float w = absolute ? Sample.image.Width : 1, h = absolute ? Sample.image.Height : 1;
        string type = Generation.getSetting("FileType");
        // One object per pair of mark and class, as in the Darknet labels, but here the box is not
        // clipped to the image.
        var objects = Sample.marks.SelectMany(m => project.classes.Where(c => m.classIds.Contains(c.uniqueId)).Select(c => new
        {
            cls = c,
            box = m.getBounds(),
            polygon = getPolygon(m).Select(p => new PointF(p.X * w, p.Y * h)).ToList(),
            mark = m,
        })).ToList();
        string imageName = Sample.name + ".jpg";
        // FileType "1" is JSON, "2" is CSV, and any other value is XML.
        string file = Path.Combine(Dir, Sample.name + (type == "1" ? ".json" : type == "2" ? ".csv" : ".xml"));
        Func<RectangleF, string[]> box = b => new[] { num(b.X * w), num(b.Y * h), num(b.Width * w), num(b.Height * h) };
        Func<RectangleF, string[]> center = b => new[] { num((b.X + b.Width / 2) * w), num((b.Y + b.Height / 2) * h) };
        bool withBox = Generation.getBool("CreateBoundingBox"), withPolygon = Generation.getBool("CreatePolygone"), withCenter = Generation.getBool("CreateCenter");
        if (type == "1")
        {
            // Built by hand, e.g.
            // {"image":"a.jpg","width":640,"height":480,"objects":[{"class":"car","id":0,"boundingBox":{...}}]};
            // only the names pass through jsonString.
            string json = "{\"image\":" + jsonString(imageName) + ",\"width\":" + Sample.image.Width + ",\"height\":" + Sample.image.Height + ",\"objects\":[" +
                string.Join(",", objects.Select(o => "{\"class\":" + jsonString(o.cls.name) + ",\"id\":" + o.cls.dnnId +
                    (withBox ? ",\"boundingBox\":{\"x\":" + string.Join(",\"y\":", box(o.box).Take(2)) + ",\"width\":" + box(o.box)[2] + ",\"height\":" + box(o.box)[3] + "}" : "") +
                    (withPolygon ? ",\"polygon\":[" + string.Join(",", o.polygon.Select(p => "[" + num(p.X) + "," + num(p.Y) + "]")) + "]" : "") +
                    (withCenter ? ",\"center\":[" + string.Join(",", center(o.box)) + "]" : "") + "}")) + "]}";
            File.WriteAllText(file, json);
        }
        else if (type == "2")
        {
            string sep = Generation.getSetting("CSVSeperator");
            // The setting holds escapes as text, so the default "\n" written as two characters
            // becomes a real line break.
            string newLine = Generation.getSetting("CSVNewLine").Replace("\\r", "\r").Replace("\\n", "\n");
            // The header and every row add the same optional columns in the same order, box then
            // centre then polygon, so they line up. The polygon fills one column as
            // space-separated "x:y" pairs.
            List<string> header = new List<string> { "image", "class", "id" };
            if (withBox) header.AddRange(new[] { "x", "y", "width", "height" });
            if (withCenter) header.AddRange(new[] { "centerX", "centerY" });
            if (withPolygon) header.Add("polygon");
            StringBuilder csv = new StringBuilder(string.Join(sep, header) + newLine);
            foreach (var o in objects)
            {
                List<string> row = new List<string> { imageName, o.cls.name, o.cls.dnnId.ToString(Inv) };
                if (withBox) row.AddRange(box(o.box));
                if (withCenter) row.AddRange(center(o.box));
                if (withPolygon) row.Add(string.Join(" ", o.polygon.Select(p => num(p.X) + ":" + num(p.Y))));
                csv.Append(string.Join(sep, row) + newLine);
            }
            File.WriteAllText(file, csv.ToString());
        }
        else
        {
            // XElement skips null content, so parts not selected are simply absent.
            new XElement("annotation", new XElement("image", new XAttribute("file", imageName), new XAttribute("width", Sample.image.Width), new XAttribute("height", Sample.image.Height)),
                objects.Select(o => new XElement("object", new XAttribute("class", o.cls.name), new XAttribute("id", o.cls.dnnId),
                    withBox ? new XElement("boundingbox", new XAttribute("x", box(o.box)[0]), new XAttribute("y", box(o.box)[1]), new XAttribute("width", box(o.box)[2]), new XAttribute("height", box(o.box)[3])) : null,
                    withPolygon ? new XElement("polygon", o.polygon.Select(p => new XElement("point", new XAttribute("x", num(p.X)), new XAttribute("y", num(p.Y))))) : null,
                    withCenter ? new XElement("center", new XAttribute("x", center(o.box)[0]), new XAttribute("y", center(o.box)[1])) : null))).Save(file);
        }
        if (Generation.getBool("SavePreview"))
        {
            Directory.CreateDirectory(Path.Combine(Dir, "preview"));
            foreach (var o in objects)
            {
                // A mark whose region is empty gets no preview; each crop is named by sample, mark
                // id and class.
                Rectangle roi = DRAVIVIOHandlerImageView.getROI(o.mark, Sample.image.Size);
                if (!roi.IsEmpty)
                {
                    using (Bitmap crop = Sample.image.Clone(roi, Sample.image.PixelFormat))
                    {
                        crop.Save(Path.Combine(Dir, "preview", Sample.name + "_" + o.mark.uniqueId + "_" + o.cls.name + ".jpg"), ImageFormat.Jpeg);
                    }
                }
            }
        }
    }

    private static string jsonString(string Value)
    {
        // Only backslashes and double quotes are escaped.
        return "\"" + Value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
    }

    // The outline of a mark as points (an ellipse by 16 of them).
    internal static List<PointF> getPolygon(DRAVIVIOMark Mark)
    {
        RectangleF b = Mark.getBounds();
        if (Mark.form == "Polygon")
        {
            // A copy of the points, so the caller's list is not shared.
            return Mark.points.ToList();
        }
        if (Mark.form == "Ellipse")
        {
            // 16 points at 22.5° steps around the box, starting at the middle of the right edge;
            // with y growing downwards they run clockwise on screen.
            return Enumerable.Range(0, 16).Select(i => new PointF(b.X + b.Width / 2 * (1 + (float)Math.Cos(i * Math.PI / 8)), b.Y + b.Height / 2 * (1 + (float)Math.Sin(i * Math.PI / 8)))).ToList();
        }
        // Any other form gives the box corners clockwise from top left.
        return new List<PointF> { new PointF(b.Left, b.Top), new PointF(b.Right, b.Top), new PointF(b.Right, b.Bottom), new PointF(b.Left, b.Bottom) };
    }

    // Test samples: with "use special test" the special-test samples, else an even share by ratio.
    internal static bool[] splitTest(List<Sample> Samples, double Ratio, bool UseSpecialTest)
    {
        // Marks sample i as test when floor((i+1)·Ratio) passes floor(i·Ratio): with 0.25 that is
        // only i = 3, 7, …, one sample in four. The 1e-9 lets a product that falls just short of a
        // whole number through floating-point rounding still count.
        return Samples.Select((s, i) => UseSpecialTest ? s.specialTest : Math.Floor((i + 1) * Ratio + 1e-9) > Math.Floor(i * Ratio + 1e-9)).ToArray();
    }

    //
    //                             writeSummary
    // ************************************************************************
    // Darknet: the train and test lists, the classes file, the filled templates and the weights
    // (when set). File: the package (when set).
    //
    ////////////////////////////////////////////////////////////////////////////
    private static void writeSummary(DRAVIVIOGeneration Generation, List<Sample> Samples)
    {
        string sampleDir = Generation.getSetting("SampleDirectory");
        if (Generation.name != "Darknet")
        {
            if (Generation.getBool("CreatePackage") && Directory.Exists(sampleDir))
            {
                // E.g. ".../files/" becomes ".../files.zip", beside the folder rather than inside
                // what gets zipped; the old package is deleted first because CreateFromDirectory
                // fails when the target exists.
                string package = sampleDir.TrimEnd('/', '\\') + Generation.getSetting("PackageExtension");
                File.Delete(package);
                ZipFile.CreateFromDirectory(sampleDir, package);
            }
            return;
        }
        string dir = Generation.getSetting("DarknetDataDirectory");
        Directory.CreateDirectory(dir);
        Directory.CreateDirectory(Generation.getSetting("WeightsBackupDirectory"));
        // The ratio is parsed with the invariant culture, so "0.2" reads the same in every locale.
        bool[] test = splitTest(Samples, double.Parse(Generation.getSetting("TestRatio"), Inv), Generation.getBool("UseSpecialTest"));
        // Rebuilds each image path as writeSample saved it, then writes it absolute or relative as
        // set.
        Func<Sample, string> path = s => Generation.getFilePath(Path.Combine(sampleDir, s.name + ".jpg"));
        File.WriteAllLines(Path.Combine(dir, Generation.getSetting("TrainFileName")), Samples.Where((s, i) => !test[i]).Select(path));
        File.WriteAllLines(Path.Combine(dir, Generation.getSetting("TestFileName")), Samples.Where((s, i) => test[i]).Select(path));
        // Class names sorted by dnnId, so their line order follows the ids.
        File.WriteAllLines(Path.Combine(dir, Generation.getSetting("ClassesFileName")), Generation.project.classes.OrderBy(c => c.dnnId).Select(c => c.name));
        foreach (string descriptor in new[] { DRAVIVIOGeneration.ConfigDescriptor, DRAVIVIOGeneration.NetDescriptor })
        {
            DRAVIVIOGeneration.Template template = Generation.getTemplate(descriptor);
            // A descriptor without a chosen template writes nothing.
            if (template.name != "")
            {
                string target = template.savePath != "" ? template.savePath : Generation.getTemplateDefaultSavePath(descriptor, template.name);
                // Creates the target's folder, which may lie outside the data directory when a
                // save path is set.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
                File.WriteAllText(target, Generation.fillTemplate(descriptor));
            }
        }
        // When "Weights" is empty this is the folder itself, File.Exists is false and nothing is
        // copied.
        string weights = Path.Combine(Generation.getSetting("WeightsDownloadDirectory"), Generation.getSetting("Weights"));
        if (Generation.getBool("WeightsUse") && Generation.getBool("WeightsCopy") && File.Exists(weights))
        {
            // Copies only when both WeightsUse and WeightsCopy are true, overwriting a file of the
            // same name in the data directory.
            File.Copy(weights, Path.Combine(dir, Path.GetFileName(weights)), true);
        }
    }
}
