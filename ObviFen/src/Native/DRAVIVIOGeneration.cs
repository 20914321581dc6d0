/*
 * Keeps one generation platform of a project as string settings plus one template choice per
 * descriptor, and turns these into file text for the training data. The constructor picks the
 * settings by platform name and, for Darknet, preselects templates. fillTemplate reads the chosen
 * template, swaps each {key=default} for the project's value or the default, then substitutes the
 * variables that calculateVarValues has just rebuilt. getFilePath decides, by AbsolutePathInFiles,
 * how paths appear in that text and in the lists that writeSummary writes. toXml and fromXml
 * round-trip the settings and templates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

//
//                             DRAVIVIOGeneration
// ****************************************************************************
// A training-data generation platform of a project ("Darknet" or "File") and its settings.
//
// DESCRIPTION: Settings are kept under the names of their getters (getTestRatio -> "TestRatio").
// Darknet writes its files from templates of the platforms folder,
// <platforms>/Darknet/<descriptor>/<template name>: plain text in which {key=default} marks a
// value the project may change; values may hold variables ($ClassCount, ...).
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOGeneration
{
    internal const string ConfigDescriptor = "data";
    internal const string NetDescriptor = "cfg";
    /// <summary>
    /// Group 1 is the key and group 2 the default, which runs up to the first closing brace, so a
    /// default can't hold "}"; e.g. "{batch=64}" gives key "batch" with default "64".
    /// </summary>
    private static readonly Regex TemplateKey = new Regex(@"\{([A-Za-z0-9_]+)=([^}]*)\}");

    // The chosen template of a descriptor with the project's values and output path.
    internal class Template
    {
        internal string name = "";
        /// <summary>
        /// Values the project sets; a key missing here falls back to the template's own default in
        /// fillTemplate.
        /// </summary>
        internal Dictionary<string, string> keyValues = new Dictionary<string, string>();
        /// <summary>
        /// Empty means writeSummary writes to getTemplateDefaultSavePath instead.
        /// </summary>
        internal string savePath = "";
    }

    internal string name;
    internal DRAVIVIOProject project;
    internal Dictionary<string, string> settings;
    internal Dictionary<string, Template> templates = new Dictionary<string, Template>();
    /// <summary>
    /// Replaced as a whole by calculateVarValues; replaceVars uses whatever was last computed.
    /// </summary>
    internal Dictionary<string, string> vars = new Dictionary<string, string>();

    internal DRAVIVIOGeneration(string Name, DRAVIVIOProject Project)
    {
        name = Name;
        project = Project;
        string dir = Project.getDirectory();
        // Only the exact name "Darknet" gets the Darknet keys; any other name gets the File
        // platform's keys. Each directory setting ends with "/".
        settings = Name == "Darknet" ? new Dictionary<string, string>
        {
            { "DarknetDataDirectory", Path.Combine(dir, "darknet") + "/" },
            { "SampleDirectory", Path.Combine(dir, "darknet", "images") + "/" },
            { "WeightsBackupDirectory", Path.Combine(dir, "darknet", "weights") + "/" },
            { "TrainFileName", "train.txt" },
            { "TestFileName", "test.txt" },
            { "ClassesFileName", "obj.names" },
            { "TestRatio", "0.2" },
            { "UseSpecialTest", "False" },
            { "AbsolutePathInFiles", "True" },
            { "Weights", "" },
            { "WeightsUse", "False" },
            { "WeightsClear", "False" },
            { "WeightsCopy", "False" },
            { "WeightsDownloadDirectory", Path.Combine(Project.platformsPath, "Darknet", "weights") },
            { "WeightsDownloadAdress", "" },
            { "DarknetExecFilePath", "" },
            { "DarknetExecMAP", "False" },
        } : new Dictionary<string, string>
        {
            { "SampleDirectory", Path.Combine(dir, "files") + "/" },
            { "SavePreview", "False" },
            { "CreatePackage", "False" },
            { "PackageExtension", ".zip" },
            { "CreateBoundingBox", "True" },
            { "CreatePolygone", "False" },
            { "CreateCenter", "False" },
            { "CreateMode", "0" },
            { "FileType", "0" },
            { "CSVSeperator", ";" },
            { "CSVNewLine", "\\n" },
        };
        // Runs after the settings exist because getTemplateDefaultSavePath reads
        // DarknetDataDirectory. Each descriptor starts with the first template in ordinal order,
        // or "" when its folder is empty or missing.
        if (Name == "Darknet")
        {
            foreach (string descriptor in new[] { ConfigDescriptor, NetDescriptor })
            {
                string first = getAvailableTemplateNames(descriptor).FirstOrDefault() ?? "";
                templates[descriptor] = new Template { name = first, savePath = getTemplateDefaultSavePath(descriptor, first) };
            }
        }
    }

    internal bool savePreview { get { return getBool("SavePreview"); } set { settings["SavePreview"] = value.ToString(); } }
    internal bool createPackage { get { return getBool("CreatePackage"); } set { settings["CreatePackage"] = value.ToString(); } }

    internal bool getBool(string Key)
    {
        // False for a missing key, a value that doesn't parse, or "False"; bool.TryParse ignores
        // case, so "true" counts as well.
        return settings.TryGetValue(Key, out string v) && bool.TryParse(v, out bool b) && b;
    }

    internal string getSetting(string Key)
    {
        return settings.TryGetValue(Key, out string v) ? v : "";
    }

    internal void setSetting(string Key, string Value)
    {
        // Never adds a key, so only keys created by the constructor or by fromXml can change; null
        // is stored as "".
        if (settings.ContainsKey(Key))
        {
            settings[Key] = Value ?? "";
        }
    }

    private string getTemplateDirectory(string Descriptor)
    {
        return Path.Combine(project.platformsPath, name, Descriptor);
    }

    internal string[] getAvailableTemplateNames(string Descriptor)
    {
        string dir = getTemplateDirectory(Descriptor);
        // File names only, ordinally sorted so the constructor's first choice doesn't depend on
        // file system order; a missing folder gives none.
        return Directory.Exists(dir) ? Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
    }

    internal string readTemplate(string Descriptor, string TemplateName)
    {
        string path = Path.Combine(getTemplateDirectory(Descriptor), TemplateName ?? "");
        // An empty or missing name combines to the folder itself, which File.Exists rejects, so
        // the result is "" and fillTemplate then yields "".
        return File.Exists(path) ? File.ReadAllText(path) : "";
    }

    // The keys of a template with their defaults, in the order they first appear.
    internal Dictionary<string, string> getTemplateDataDefault(string Descriptor, string TemplateName)
    {
        Dictionary<string, string> keys = new Dictionary<string, string>();
        foreach (Match m in TemplateKey.Matches(readTemplate(Descriptor, TemplateName)))
        {
            // The first occurrence wins: "{a=1} ... {a=2}" gives a=1.
            if (!keys.ContainsKey(m.Groups[1].Value))
            {
                keys[m.Groups[1].Value] = m.Groups[2].Value;
            }
        }
        return keys;
    }

    internal string getDefaultValueForKey(string Descriptor, string TemplateName, string Key)
    {
        // "" both for an unknown key and for an empty default.
        return getTemplateDataDefault(Descriptor, TemplateName).TryGetValue(Key, out string v) ? v : "";
    }

    internal Template getTemplate(string Descriptor)
    {
        if (!templates.TryGetValue(Descriptor, out Template template))
        {
            // An unknown descriptor gets an empty template that stays stored, so toXml writes it
            // too; its empty name makes fillTemplate return "".
            templates[Descriptor] = template = new Template();
        }
        return template;
    }

    // <darknet data directory>/<template name>
    internal string getTemplateDefaultSavePath(string Descriptor, string TemplateName)
    {
        return Path.Combine(getSetting("DarknetDataDirectory"), TemplateName ?? "");
    }

    internal void setTemplateData(string Descriptor, string TemplateName, Dictionary<string, string> KeyValues, string SavePath)
    {
        // Copies the caller's dictionary, so later changes to it don't reach the stored template;
        // null arguments become empty values.
        templates[Descriptor] = new Template { name = TemplateName ?? "", keyValues = new Dictionary<string, string>(KeyValues ?? new Dictionary<string, string>()), savePath = SavePath ?? "" };
    }

    //
    //                           fillTemplate
    // ************************************************************************
    // The text of the descriptor's template with the project's values (or the defaults) and the
    // variables filled in.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal string fillTemplate(string Descriptor)
    {
        Template template = getTemplate(Descriptor);
        // Runs first so that $ClassCount and the paths reflect the current classes and settings.
        calculateVarValues();
        // Variables are replaced only inside the values that stand in for {key=default}; a
        // "$ClassCount" in the template text outside braces stays as written.
        return TemplateKey.Replace(readTemplate(Descriptor, template.name),
            m => replaceVars(template.keyValues.TryGetValue(m.Groups[1].Value, out string v) ? v : m.Groups[2].Value));
    }

    internal string replaceVars(string Value)
    {
        // Longest names first, so a name that is a prefix of a longer one can't cut into it.
        // Replace is ordinal and case-sensitive.
        foreach (KeyValuePair<string, string> var in vars.OrderByDescending(v => v.Key.Length))
        {
            Value = Value.Replace(var.Key, var.Value);
        }
        return Value;
    }

    // A file of the generated data, absolute or relative to the darknet data directory as set.
    internal string getFilePath(string Path)
    {
        // Relative example: a data directory "/p/darknet/" and the path "/p/darknet/images/a.jpg"
        // give "images/a.jpg"; a path outside it gets "../" segments.
        return getBool("AbsolutePathInFiles") ? System.IO.Path.GetFullPath(Path) : makeRelative(getSetting("DarknetDataDirectory"), Path);
    }

    private static string makeRelative(string Dir, string Path)
    {
        // The forced trailing "/" makes the Uri treat Dir as a folder; without it, its last
        // segment would be dropped as a file name. UnescapeDataString turns "%20" and similar back
        // into their characters.
        Uri from = new Uri(System.IO.Path.GetFullPath(Dir).TrimEnd('/', '\\') + "/");
        return Uri.UnescapeDataString(from.MakeRelativeUri(new Uri(System.IO.Path.GetFullPath(Path))).ToString());
    }

    //
    //                          calculateVarValues
    // ************************************************************************
    // Recompute the template variables from the project and the settings.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal virtual void calculateVarValues()
    {
        int classes = project.classes.Count;
        // With 2 classes, max(6000, 4000) gives 6000, so $Steps is "4800,5400" and $YoloFilters is
        // (2+5)*3 = 21; with 5 classes it is 10000 and "8000,9000".
        int maxBatches = Math.Max(6000, classes * 2000);
        string dir = getSetting("DarknetDataDirectory");
        vars = new Dictionary<string, string>
        {
            { "$ProjectName", project.name },
            { "$ClassCount", classes.ToString(CultureInfo.InvariantCulture) },
            { "$YoloFilters", ((classes + 5) * 3).ToString(CultureInfo.InvariantCulture) },
            { "$MaxBatches", maxBatches.ToString(CultureInfo.InvariantCulture) },
            { "$Steps", (maxBatches * 8 / 10).ToString(CultureInfo.InvariantCulture) + "," + (maxBatches * 9 / 10).ToString(CultureInfo.InvariantCulture) },
            { "$DarknetDir", dir },
            { "$SampleDir", getFilePath(getSetting("SampleDirectory")) },
            { "$TrainFile", getFilePath(Path.Combine(dir, getSetting("TrainFileName"))) },
            { "$TestFile", getFilePath(Path.Combine(dir, getSetting("TestFileName"))) },
            { "$NamesFile", getFilePath(Path.Combine(dir, getSetting("ClassesFileName"))) },
            { "$BackupDir", getFilePath(getSetting("WeightsBackupDirectory")) },
        };
    }

    // *.weights files of the weights download directory.
    internal string[] getAvailableWeights()
    {
        string dir = getSetting("WeightsDownloadDirectory");
        // Only the names are listed; writeSummary combines the chosen one with this folder again.
        return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.weights").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
    }

    internal XElement toXml()
    {
        // fromXml reads back exactly these element and attribute names: setting, template and kav.
        return new XElement("generation", new XAttribute("name", name),
            settings.Select(s => new XElement("setting", new XAttribute("key", s.Key), new XAttribute("value", s.Value))),
            templates.Select(t => new XElement("template", new XAttribute("descriptor", t.Key), new XAttribute("name", t.Value.name), new XAttribute("savepath", t.Value.savePath),
                t.Value.keyValues.Select(k => new XElement("kav", new XAttribute("key", k.Key), new XAttribute("value", k.Value))))));
    }

    internal void fromXml(XElement E)
    {
        foreach (XElement s in E.Elements("setting"))
        {
            // Adds or overwrites keys and keeps the constructor's defaults for keys the XML lacks.
            // A missing value attribute stores null, and a missing key attribute makes the
            // dictionary throw.
            settings[(string)s.Attribute("key")] = (string)s.Attribute("value");
        }
        foreach (XElement t in E.Elements("template"))
        {
            // Replaces the whole template of the descriptor; ToDictionary throws on two kav
            // entries with the same key.
            templates[(string)t.Attribute("descriptor")] = new Template
            {
                name = (string)t.Attribute("name"), savePath = (string)t.Attribute("savepath"),
                keyValues = t.Elements("kav").ToDictionary(k => (string)k.Attribute("key"), k => (string)k.Attribute("value")),
            };
        }
    }
}

//
//                               DRAVIVIOUser
// ****************************************************************************
// A user of the user backend. No user backend is reached from this program, so every backend
// operation fails.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOUser
{
    internal bool load() { return false; }
    internal bool create() { return false; }
    internal bool update() { return false; }
    internal bool remove() { return false; }
}
