/*
 * Holds one project in memory and stores it as XML. create makes the folder and writes the first
 * file, load reads back settings, classes, workflows, image sets, device configurations and
 * platform settings, and save writes all of them again. Settings are kept as strings and parsed on
 * read with the invariant culture; setSetting falls back to the settings of the chosen platform.
 * The add and update methods keep names unique and assign new ids as one past the current maximum;
 * class ids also respect nextClassUid. Removing a workflow or a class also strips its id from the
 * train sets or marks that refer to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

//
//                              DRAVIVIOProject
// ****************************************************************************
// A project: its DNN classes, image sets, workflows, device configurations and settings.
//
// DESCRIPTION: A project is the folder <projects>/<name>; its content is the plain XML file
// project.xml in that folder. Settings are kept under the names of their getters
// (getCacheImages -> "CacheImages"), so projectStoreSettings can set them by name.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOProject
{
    /// <summary>
    /// exists, load and save combine this name with the project folder.
    /// </summary>
    internal const string FileName = "project.xml";

    internal string name;
    internal string projectsPath;
    internal string platformsPath;
    internal string augmentsPath;

    internal List<DRAVIVIODNNClass> classes = new List<DRAVIVIODNNClass>();
    // The least unique id that a new class may get; the ids of removed classes are not reused.
    internal int nextClassUid;
    internal List<DRAVIVIOWorkflow> workflows = new List<DRAVIVIOWorkflow>();
    internal List<DRAVIVIOImageSet> imageSets = new List<DRAVIVIOImageSet>();
    // Images kept while the project caches images (path -> image), oldest first.
    internal List<KeyValuePair<string, Bitmap>> imageCache = new List<KeyValuePair<string, Bitmap>>();
    internal Dictionary<string, DRAVIVIOGeneration> generations = new Dictionary<string, DRAVIVIOGeneration>();
    internal List<DRAVIVIODeviceConfig> deviceConfigs = new List<DRAVIVIODeviceConfig>();
    /// <summary>
    /// These are the defaults. load overwrites only the keys found in the file and adds unknown
    /// ones, so a file without "Generation" keeps "Darknet".
    /// </summary>
    internal Dictionary<string, string> settings = new Dictionary<string, string>
    {
        { "POIRelSize", "0.1;0.1" },
        { "POIAbsSize", "32;32" },
        { "POISizeUse", "1" },
        { "CacheImages", "False" },
        { "CacheImagesQuality", "75" },
        { "CacheImagesMaxSize", "1024" },
        { "CacheImagesCount", "10" },
        { "CacheRender", "False" },
        { "SaveAuto", "False" },
        { "SaveTrainSetChange", "False" },
        { "DeviceSaveDirctory", "" },
        { "Generation", "Darknet" },
    };

    internal DRAVIVIOProject(string Name, string ProjectsPath, string PlatformsPath, string AugmentsPath)
    {
        name = Name;
        projectsPath = ProjectsPath;
        platformsPath = PlatformsPath;
        augmentsPath = AugmentsPath;
    }

    // The train sets of the active image sets, in order.
    internal List<DRAVIVIOTrainSet> getActiveTrainSets()
    {
        return imageSets.Where(s => s.active).SelectMany(s => s.trainSets).ToList();
    }

    // One more than the highest unique id of the project's marks.
    internal int getNextMarkId()
    {
        return imageSets.SelectMany(s => s.trainSets).SelectMany(t => t.marks).Select(m => m.uniqueId).DefaultIfEmpty(-1).Max() + 1;
    }

    internal static bool isValidName(string Name)
    {
        // Rejects blank names, names with leading or trailing spaces, "." and "..", and any
        // character invalid in a file name or listed here. The name therefore stays a single path
        // segment under the projects folder.
        return !string.IsNullOrWhiteSpace(Name) && Name.Trim() == Name && Name != "." && Name != ".."
            && Name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && Name.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) < 0;
    }

    internal static bool exists(string ProjectsPath, string Name)
    {
        // A folder without project.xml does not count as a project.
        return isValidName(Name) && File.Exists(Path.Combine(ProjectsPath, Name, FileName));
    }

    internal string getDirectory()
    {
        return Path.Combine(projectsPath, name);
    }

    //
    //                               create
    // ************************************************************************
    // Write a new project to disk. Fails for a bad name or an existing project.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool create()
    {
        // An existing folder fails even if it holds no project.xml, so create never writes into a
        // folder that is already there.
        if (!isValidName(name) || Directory.Exists(getDirectory()))
        {
            return false;
        }
        Directory.CreateDirectory(getDirectory());
        // The first file holds the default settings and empty lists.
        save();
        return true;
    }

    internal bool load()
    {
        // Returns false only for an invalid name or a missing file. Malformed XML, or a missing
        // attribute read with a non-nullable cast such as (int) or (bool), throws instead.
        if (!exists(projectsPath, name))
        {
            return false;
        }
        XElement root = XElement.Load(Path.Combine(getDirectory(), FileName));
        foreach (XElement s in root.Elements("setting"))
        {
            settings[(string)s.Attribute("key")] = (string)s.Attribute("value");
        }
        classes = root.Elements("class").Select(DRAVIVIODNNClass.fromXml).ToList();
        // An older file without this attribute starts class ids at 0.
        nextClassUid = (int?)root.Attribute("nextClassUid") ?? 0;
        workflows = root.Elements("workflow").Select(DRAVIVIOWorkflow.fromXml).ToList();
        imageSets = root.Elements("imageset").Select(imageSetFromXml).ToList();
        // imageSetFromXml does not set the owner, so it is set here; addTrainSets needs it to find
        // the project's initial workflow.
        imageSets.ForEach(s => s.project = this);
        deviceConfigs = root.Elements("device").Select(deviceConfigFromXml).ToList();
        foreach (XElement g in root.Elements("generation"))
        {
            // getGeneration creates the entry for each name, and fromXml then fills it.
            getGeneration((string)g.Attribute("name")).fromXml(g);
        }
        return true;
    }

    internal void save()
    {
        // nextClassUid is stored so the ids of removed classes stay unused after a reload. load
        // finds child elements by name, so their order here does not matter.
        XElement root = new XElement("project", new XAttribute("name", name), new XAttribute("nextClassUid", nextClassUid),
            settings.Select(s => new XElement("setting", new XAttribute("key", s.Key), new XAttribute("value", s.Value))),
            classes.Select(c => c.toXml()),
            workflows.Select(w => w.toXml()),
            imageSets.Select(imageSetToXml),
            deviceConfigs.Select(deviceConfigToXml),
            generations.Values.Select(g => g.toXml()));
        root.Save(Path.Combine(getDirectory(), FileName));
    }

    private static XElement imageSetToXml(DRAVIVIOImageSet Set)
    {
        // Booleans are written as "true" or "false" and read back by the (bool) casts. A mark's
        // class ids are comma-separated, its points are "x;y" pairs joined by spaces, and its POI
        // size is written as a single pair.
        return new XElement("imageset", new XAttribute("name", Set.name), new XAttribute("active", Set.active), new XAttribute("augmentation", Set.augmentation),
            Set.trainSets.Select(t => new XElement("trainset", new XAttribute("image", t.imagePath), new XAttribute("remove", t.remove),
                new XAttribute("special", t.useSpecialTest), new XAttribute("workflow", t.workflow), new XAttribute("comment", t.comment),
                t.marks.Select(m => new XElement("mark", new XAttribute("uid", m.uniqueId), new XAttribute("form", m.form),
                    new XAttribute("classes", string.Join(",", m.classIds)), new XAttribute("points", pointsToString(m.points)),
                    new XAttribute("pois", pointsToString(m.poiPoints)), new XAttribute("poisize", pointsToString(new[] { new PointF(m.poiSize.Width, m.poiSize.Height) })))))));
    }

    private static DRAVIVIOImageSet imageSetFromXml(XElement E)
    {
        // Mirrors imageSetToXml. Every attribute read with a value cast must exist, and "poisize"
        // must hold at least one pair, or First throws.
        return new DRAVIVIOImageSet
        {
            name = (string)E.Attribute("name"), active = (bool)E.Attribute("active"), augmentation = (string)E.Attribute("augmentation"),
            trainSets = E.Elements("trainset").Select(t => new DRAVIVIOTrainSet
            {
                imagePath = (string)t.Attribute("image"), remove = (bool)t.Attribute("remove"), useSpecialTest = (bool)t.Attribute("special"),
                workflow = (int)t.Attribute("workflow"), comment = (string)t.Attribute("comment"),
                marks = t.Elements("mark").Select(m => new DRAVIVIOMark
                {
                    uniqueId = (int)m.Attribute("uid"), form = (string)m.Attribute("form"), classIds = idsFromString((string)m.Attribute("classes")),
                    points = pointsFromString((string)m.Attribute("points")), poiPoints = pointsFromString((string)m.Attribute("pois")),
                    poiSize = pointsFromString((string)m.Attribute("poisize")).Select(p => new SizeF(p.X, p.Y)).First(),
                }).ToList(),
            }).ToList(),
        };
    }

    private static XElement deviceConfigToXml(DRAVIVIODeviceConfig Cfg)
    {
        // Parameter keys come from a dictionary, so they are unique; deviceConfigFromXml relies on
        // this, because ToDictionary throws on a duplicate key.
        return new XElement("device", new XAttribute("uid", Cfg.uniqueId), new XAttribute("name", Cfg.name), new XAttribute("type", Cfg.type), new XAttribute("device", Cfg.device),
            Cfg.parameters.Select(p => new XElement("param", new XAttribute("key", p.Key), new XAttribute("value", p.Value))));
    }

    private static DRAVIVIODeviceConfig deviceConfigFromXml(XElement E)
    {
        return new DRAVIVIODeviceConfig
        {
            uniqueId = (int)E.Attribute("uid"), name = (string)E.Attribute("name"), type = (string)E.Attribute("type"), device = (string)E.Attribute("device"),
            parameters = E.Elements("param").ToDictionary(p => (string)p.Attribute("key"), p => (string)p.Attribute("value")),
        };
    }

    internal static List<int> idsFromString(string Ids)
    {
        // For example "3,,5" gives [3, 5] and an empty string gives an empty list; a non-integer
        // entry throws.
        return Ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => int.Parse(i, CultureInfo.InvariantCulture)).ToList();
    }

    private static string pointsToString(IEnumerable<PointF> Points)
    {
        // The "R" format round-trips each float exactly. For example (0.25, 0.5) becomes
        // "0.25;0.5" and multiple points are separated by spaces.
        return string.Join(" ", Points.Select(p => p.X.ToString("R", CultureInfo.InvariantCulture) + ";" + p.Y.ToString("R", CultureInfo.InvariantCulture)));
    }

    private static List<PointF> pointsFromString(string Points)
    {
        // An empty string gives an empty list; an entry without ';' or with a bad number throws.
        return Points.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(';'))
            .Select(xy => new PointF(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture))).ToList();
    }

    //
    //                             setSetting
    // ************************************************************************
    // Store one setting by name, of the project or else of its chosen platform; a name that
    // neither has changes nothing.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal bool setSetting(string Key, string Value)
    {
        if (settings.ContainsKey(Key))
        {
            settings[Key] = Value;
            return true;
        }
        // An empty "Generation" means no platform. getGeneration creates a missing entry, so only
        // that entry's existing keys are checked.
        DRAVIVIOGeneration generation = getString("Generation") == "" ? null : getGeneration(getString("Generation"));
        if (generation != null && generation.settings.ContainsKey(Key))
        {
            generation.setSetting(Key, Value);
            return true;
        }
        return false;
    }

    internal string getString(string Key) { return settings[Key]; }
    /// <summary>
    /// Only a value that parses as true gives true; "True" and "true" both work. A key missing from
    /// settings throws in each of these getters.
    /// </summary>
    internal bool getBool(string Key) { return bool.TryParse(settings[Key], out bool v) && v; }
    /// <summary>
    /// A non-integer value gives 0.
    /// </summary>
    internal int getInt(string Key) { return int.TryParse(settings[Key], NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0; }

    internal SizeF getSize(string Key)
    {
        // "0.1;0.1" gives (0.1, 0.1). A part that is missing or unparsable becomes 0, so "32"
        // gives (32, 0).
        string[] wh = settings[Key].Split(';');
        float.TryParse(wh[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float w);
        float.TryParse(wh.Length > 1 ? wh[1] : "", NumberStyles.Float, CultureInfo.InvariantCulture, out float h);
        return new SizeF(w, h);
    }

    internal void setSize(string Key, SizeF Size)
    {
        // The invariant culture writes a dot as the decimal separator, which is the format getSize
        // parses.
        settings[Key] = Size.Width.ToString(CultureInfo.InvariantCulture) + ";" + Size.Height.ToString(CultureInfo.InvariantCulture);
    }

    // The platforms of the platforms folder (one folder each).
    internal string[] getAvailableGenerations()
    {
        // Each subfolder name is a platform, sorted ordinally; a missing platforms folder gives an
        // empty list.
        return Directory.Exists(platformsPath) ? Directory.GetDirectories(platformsPath).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
    }

    // The settings of a platform; each platform keeps its own.
    internal DRAVIVIOGeneration getGeneration(string Name)
    {
        if (!generations.TryGetValue(Name, out DRAVIVIOGeneration generation))
        {
            // The entry is created once and cached, so later calls and save see the same object.
            generations[Name] = generation = new DRAVIVIOGeneration(Name, this);
        }
        return generation;
    }

    // A new workflow; UniqueId -1 picks the next free unique id.
    internal DRAVIVIOWorkflow addWorkflow(string Name, string Comment, int UniqueId)
    {
        if (UniqueId < 0)
        {
            // For example existing ids 0 and 3 give 4, and no workflows give 0. An explicit id is
            // used as given.
            UniqueId = workflows.Select(w => w.uniqueId).DefaultIfEmpty(-1).Max() + 1;
        }
        DRAVIVIOWorkflow workflow = new DRAVIVIOWorkflow { uniqueId = UniqueId, name = Name ?? "", comment = Comment ?? "" };
        workflows.Add(workflow);
        return workflow;
    }

    // Removes a workflow from the project, the follow-up lists and the train sets.
    internal void removeWorkflow(DRAVIVIOWorkflow Workflow)
    {
        workflows.Remove(Workflow);
        // Train sets that used the removed workflow fall back to -1, the default a train set
        // starts with.
        workflows.ForEach(w => w.follow.Remove(Workflow.uniqueId));
        imageSets.SelectMany(s => s.trainSets).Where(t => t.workflow == Workflow.uniqueId).ToList().ForEach(t => t.workflow = -1);
    }

    // A new device configuration; null for an empty or taken name. UniqueId -1 picks the next
    // free unique id.
    internal DRAVIVIODeviceConfig deviceCfgAdd(string Name, string Type, string Device, Dictionary<string, string> Params, int UniqueId)
    {
        // Names are compared case-sensitively, so "Cam" and "cam" may coexist.
        if (string.IsNullOrWhiteSpace(Name) || deviceConfigs.Any(c => c.name == Name))
        {
            return null;
        }
        if (UniqueId < 0)
        {
            UniqueId = deviceConfigs.Select(c => c.uniqueId).DefaultIfEmpty(-1).Max() + 1;
        }
        // Params is copied, so later changes to the caller's dictionary do not reach the
        // configuration.
        DRAVIVIODeviceConfig cfg = new DRAVIVIODeviceConfig { uniqueId = UniqueId, name = Name, type = Type, device = Device, parameters = new Dictionary<string, string>(Params) };
        deviceConfigs.Add(cfg);
        return cfg;
    }

    // False for an empty name or one that another configuration has.
    internal bool deviceCfgUpdate(DRAVIVIODeviceConfig Cfg, string Name, string Type, string Device, Dictionary<string, string> Params)
    {
        // Cfg itself is skipped, so keeping its current name passes.
        if (string.IsNullOrWhiteSpace(Name) || deviceConfigs.Any(c => c != Cfg && c.name == Name))
        {
            return false;
        }
        Cfg.name = Name;
        Cfg.type = Type;
        Cfg.device = Device;
        Cfg.parameters = new Dictionary<string, string>(Params);
        return true;
    }

    // A new, empty and active image set; null for an empty or taken name.
    internal DRAVIVIOImageSet addImageSet(string Name)
    {
        if (string.IsNullOrWhiteSpace(Name) || getImageSet(Name) != null)
        {
            return null;
        }
        // The owner is set so addTrainSets can find the project's initial workflow.
        DRAVIVIOImageSet set = new DRAVIVIOImageSet { name = Name, project = this };
        imageSets.Add(set);
        return set;
    }

    internal DRAVIVIOImageSet getImageSet(string Name)
    {
        return imageSets.FirstOrDefault(s => s.name == Name);
    }

    //
    //                             addDNNClass
    // ************************************************************************
    // Add a class; null for an empty or taken name. UniqueId -1 picks the next id that no
    // class of the project has had.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal DRAVIVIODNNClass addDNNClass(string Name, int UniqueId, int DNNId)
    {
        if (string.IsNullOrWhiteSpace(Name) || classes.Any(c => c.name == Name))
        {
            return null;
        }
        if (UniqueId < 0)
        {
            // For example nextClassUid 5 with a highest class id of 2 gives 5, and nextClassUid 0
            // with a highest id of 7 gives 8.
            UniqueId = Math.Max(nextClassUid, classes.Count == 0 ? 0 : classes.Max(c => c.uniqueId) + 1);
        }
        // Advanced for explicit ids too, so an explicit id of 10 makes the next automatic id at
        // least 11.
        nextClassUid = Math.Max(nextClassUid, UniqueId + 1);
        DRAVIVIODNNClass cls = new DRAVIVIODNNClass { uniqueId = UniqueId, name = Name, dnnId = DNNId, color = DRAVIVIODNNClass.defaultColor(UniqueId) };
        classes.Add(cls);
        return cls;
    }

    // Removes a class and its id from the marks that have it.
    internal void removeDNNClass(DRAVIVIODNNClass Class)
    {
        // Marks in every image set are cleaned, active or not.
        classes.Remove(Class);
        foreach (DRAVIVIOMark mark in imageSets.SelectMany(s => s.trainSets).SelectMany(t => t.marks))
        {
            mark.classIds.Remove(Class.uniqueId);
        }
    }

    // Changes a class; false for an empty name or one that another class has.
    internal bool updateDNNClass(DRAVIVIODNNClass Class, string Name, int DNNId, string SamplePath, string Comment, Color Color)
    {
        if (string.IsNullOrWhiteSpace(Name) || classes.Any(c => c != Class && c.name == Name))
        {
            return false;
        }
        Class.name = Name;
        Class.dnnId = DNNId;
        // A null sample path or comment is stored as an empty string, which toXml can write.
        Class.samplePath = SamplePath ?? "";
        Class.comment = Comment ?? "";
        Class.color = Color;
        return true;
    }
}

//
//                              DRAVIVIODNNClass
// ****************************************************************************
// A class of objects that the network learns (name, DNN id, sample image, comment, colour).
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIODNNClass
{
    /// <summary>
    /// defaultColor cycles through these eight colours; for example unique id 9 gets Lime.
    /// </summary>
    private static readonly Color[] Palette = { Color.Red, Color.Lime, Color.Blue, Color.Yellow, Color.Magenta, Color.Cyan, Color.Orange, Color.Purple };

    internal int uniqueId;
    internal string name;
    internal int dnnId;
    internal string samplePath = "";
    internal string comment = "";
    internal Color color;

    // The sample image; a relative sample path is taken from the program's folder.
    internal Bitmap getSampleImage()
    {
        // Path.Combine returns samplePath unchanged when it is an absolute path. An empty path
        // gives null without reading anything.
        return string.IsNullOrEmpty(samplePath) ? null : DRAVIVIOHandlerImageView.readImage(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, samplePath));
    }

    internal static Color defaultColor(int UniqueId)
    {
        return Palette[UniqueId % Palette.Length];
    }

    internal XElement toXml()
    {
        // The colour is stored as an ARGB integer, which fromXml turns back with Color.FromArgb.
        return new XElement("class", new XAttribute("uid", uniqueId), new XAttribute("name", name), new XAttribute("dnn", dnnId),
            new XAttribute("sample", samplePath), new XAttribute("comment", comment), new XAttribute("color", color.ToArgb()));
    }

    internal static DRAVIVIODNNClass fromXml(XElement E)
    {
        return new DRAVIVIODNNClass
        {
            uniqueId = (int)E.Attribute("uid"), name = (string)E.Attribute("name"), dnnId = (int)E.Attribute("dnn"),
            samplePath = (string)E.Attribute("sample"), comment = (string)E.Attribute("comment"), color = Color.FromArgb((int)E.Attribute("color"))
        };
    }
}
