using System;
using System.Collections.Generic;
using System.IO;

//
//                            DRAVIVIOAppConfig
// ****************************************************************************
// Application configuration, read from a plain "key=value" file (settings/app.cfg).
//
// DESCRIPTION: Keys: projects, platforms, augments, documents. A relative folder is taken
// from the working directory, like the configuration path itself.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOAppConfig
{
    internal string projectsPath = "projects";
    internal string platformsPath = "platforms";
    internal string augmentsPath = "augments";
    internal string documentsDir = "documents";

    internal static DRAVIVIOAppConfig load(string ConfigPath)
    {
        DRAVIVIOAppConfig config = new DRAVIVIOAppConfig();
        Dictionary<string, string> values = new Dictionary<string, string>();
        if (File.Exists(ConfigPath))
        {
            foreach (string line in File.ReadAllLines(ConfigPath))
            {
                int split = line.IndexOf('=');
                if (split > 0 && !line.TrimStart().StartsWith("#"))
                {
                    values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }
        }
        config.projectsPath = Path.GetFullPath(values.TryGetValue("projects", out string p) ? p : config.projectsPath);
        config.platformsPath = Path.GetFullPath(values.TryGetValue("platforms", out p) ? p : config.platformsPath);
        config.augmentsPath = Path.GetFullPath(values.TryGetValue("augments", out p) ? p : config.augmentsPath);
        config.documentsDir = Path.GetFullPath(values.TryGetValue("documents", out p) ? p : config.documentsDir);
        return config;
    }
}

// The darknet viewer tool has no work of its own in this program; nothing opens it.
internal class DRAVIVIOToolDarknetViewer
{
}
